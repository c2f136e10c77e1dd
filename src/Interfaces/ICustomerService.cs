/*
 * Declares async customer reads for a company, each wrapped in ResponseMessage: a paged summary
 * and two lookups by customer tax id.
 */
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICustomerService
    {
        Task<ResponseMessage> GetCustomerSummaries(string companyCode, MuiDataGridQueryOption query);
        Task<ResponseMessage> GetCustomerByTaxId(string customerTaxId, string companyCode);
        Task<ResponseMessage> GetByTaxId(string customerTaxId, string companyCode);
    }
}
