/*
 * Declares district lookups within a province code: all districts, or one district found by code
 * or by name, on the generic repository.
 */
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.Interfaces;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IDistrictRepository : IRepository<District>, IDisposable
    {
        Task<List<District>> GetDistricts(string provinceCode);
        Task<District> GetDistrictByCode(string provinceCode,string districtCode);
        Task<District> GetDistrictByName(string provinceCode,string districtName);
    }
}
