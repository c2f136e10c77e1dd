/*
 * Declares async reads of certificate details by company profile id: a single record, or a list,
 * each with a cancellation token.
 */
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICertificateDetailRepository
    {
        Task<CertificateDetail> GetActiveByProfileIdAsync(int companyProfileId, CancellationToken cancellationToken);
        Task<List<CertificateDetail>> GetByCompanyByProfileIdAsync(int companyProfileId, CancellationToken cancellationToken);
    }
}
