/*
 * Adds to the generic Province repository a read of all provinces, plus a read of a single
 * province found either by code or by name.
 */
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core;
using eTaxGo.Domain.Core.Interfaces;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IProvinceRepository : IRepository<Province>
    {
        Task<List<Province>> GetProvinces();
        Task<Province> GetProvinceByCode(string provinceCode);
        Task<Province> GetProvinceByName(string provinceName);
    }
}
