/*
 * Declares one async lookup that returns a CloudFlareFileInfo for a document, keyed by three
 * strings.
 */
using eTaxGo.Core.Domain.Models;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICloudFlareService
    {
        Task<CloudFlareFileInfo> GetCloudFlareFile(string eTaxNo, string documentNo, string companyCode);
    }
}
