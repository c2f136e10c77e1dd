/*
 * Contract for building an address string in a requested language, either from a general address
 * model or from a buyer trade party.
 */
using eTaxGo.Core.Domain.Models;
using eTaxGo.Core.Domain.ViewModels;
using System.Threading;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IAddressGeneratorService
{
    Task<string> GenerateAddressAsync(AddressGeneratorModel addressModel, string languageType, CancellationToken cancellationToken = default);
    Task<string> GenerateBuyerAddressAsync(HBuyerTradeParty buyerAddressModel, string languageType, CancellationToken cancellationToken = default);
}
