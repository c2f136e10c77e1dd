/*
 * Address repository contract on top of the generic IRepository. It lists and fetches addresses by
 * lineUserId and adds, updates and deletes them; UpdateAddress takes both the new and the current
 * address.
 */
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IAddressRepository : IRepository<Address>
{
    Task<List<Address>> GetAllAddress(string lineUserId);
    Task<Address> AddAddress(Address address);
    Task<Address> UpdateAddress(Address address, Address currentAddress);
    Task<Address> GetAddressByKey(string lineUserId, long addressId);
    Task<Address> DeleteAddress(Address address);
}
