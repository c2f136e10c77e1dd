/*
 * Declares certificate reads: a paged grid, the company's certificates, and an export returned as
 * a nullable Stream.
 */
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IDocSignV2Service
    {
        Task<ResponseMessage> GetCertificateAsync(MuiDataGridQueryOption model);
        Task<ResponseMessage> GetCompanyCertificateAsync();
        Task<Stream?> GetCertificateXlsx(string companyCode, ReportQueryXlsx request);
    }
}
