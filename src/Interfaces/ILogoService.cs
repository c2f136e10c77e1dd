/*
 * Loads a company profile's logo, either as a base64 string or as raw bytes with their content
 * type.
 */
using eTaxGo.Core.Domain.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ILogoService
    {
        Task<string> GetLogoBase64ByCompanyProfile(CompanyProfileViewModel profile);
        Task<(byte[] Bytes, string ContentType)> GetLogoByCompanyProfile(CompanyProfileViewModel profile);
    }
}
