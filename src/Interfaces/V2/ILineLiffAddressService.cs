/*
 * Declares the service-level address operations for LINE users. Its six methods match
 * ILineLiffAddressRepository's parameters and return types one for one, so each call has a
 * counterpart of the same shape.
 */
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.Interfaces.V2;

public interface ILineLiffAddressService
{
    Task<LineLiffAddressResponse> AddLineUserAddressAsync(LineLiffAddress address);
    Task<bool> UpdateLineUserAddressAsync(LineLiffAddress address);
    Task<bool> UpdateLineUserIdByGuestGuIdAsync(string lineUserId, System.Guid guestGuId);
    Task<bool> DeleteLineAddressByKeyAsync(string lineUserId, long addressId);
    Task<List<LineLiffAddress>> GetAddressByLineUserIdAsync(string lineUserId);
    Task<LineLiffAddress> GetAddressByAddressIdAsync(string lineUserId, long addressId);
}
