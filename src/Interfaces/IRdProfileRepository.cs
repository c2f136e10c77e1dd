namespace eTaxGo.Core.Domain.Interfaces
{
    /// <summary>
    /// Storage for RD profiles.
    /// </summary>
    public interface IRdProfileRepository : IRepository<RdProfile>
    {
        Task<RdProfile?> FindByProfileCodeAsync(string profileCode);
        /// <summary>
        /// The parameter carries a tax id even though the method is named for a company code; null
        /// means not found.
        /// </summary>
        Task<RdProfile?> FindByCompanyCodeAsync(string companyTaxId);
    }
}
