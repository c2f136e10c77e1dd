/*
 * Declares async create, update and lookup of a company's storage provider record by company code.
 * Each cancellation token defaults to none when omitted.
 */
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICompanyStorageProviderRepository
    {
        Task<bool> CreateAsync(CompanyStorageProvider model, CancellationToken cancellationToken = default);
        Task<bool> UpdateAsync(CompanyStorageProvider model, CancellationToken cancellationToken = default);
        Task<CompanyStorageProvider> GetByCompanyCodeAsync(string companyCode, CancellationToken cancellationToken = default);
    }
}
