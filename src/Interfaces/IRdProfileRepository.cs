/*
 * Adds RdProfile lookups by profile code and by company tax id, both returning a nullable
 * RdProfile.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IRdProfileRepository : IRepository<RdProfile>
    {
        Task<RdProfile?> FindByProfileCodeAsync(string profileCode);
        /// <summary>
        /// Null means not found.
        /// </summary>
        Task<RdProfile?> FindByTaxIdAsync(string companyTaxId);
    }
}
