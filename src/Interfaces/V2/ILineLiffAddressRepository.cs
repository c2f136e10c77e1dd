/*
 * Declares asynchronous storage of addresses owned by a LINE user id. Adding returns a response
 * object, while updates and deletes return a bool. Reading or deleting one address needs both the
 * user id and the address id.
 */
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.Interfaces.V2;

public interface ILineLiffAddressRepository
{
    Task<LineLiffAddressResponse> AddAddressAsync(LineLiffAddress address);
    Task<bool> UpdateAddressAsync(LineLiffAddress newAddress);
    Task<bool> UpdateLineUserIdByGuestGuIdAsync(string lineUserId, System.Guid guestGuId);
    Task<bool> DeleteAddressByKeyAsync(string lineUserId, long addressId);
    Task<List<LineLiffAddress>> GetAddressByLineUserIdAsync(string lineUserId);
    Task<LineLiffAddress> GetAddressByAddressIdAsync(string lineUserId, long addressId);
}
