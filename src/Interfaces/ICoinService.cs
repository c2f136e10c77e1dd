/*
 * Declares the coin contract: pre-create figures for one seller or for many, calculation and
 * payment from an import model, payment items, balance and service costs. Every member is async
 * and takes a CancellationToken. Most members are scoped by company code and a module string.
 */
using eTaxGo.Core.Domain.Core.Dtos;
using eTaxGo.Core.Domain.Models;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICoinService
    {
        /// <summary>
        /// count defaults to 1 when it is left out. The nullable return type lets an implementation
        /// return null instead of a modal.
        /// </summary>
        Task<PreCreateDocumentModalDto?> GetPreCreateDocumentModal(string companyCode, string sellerTaxId, string module, CancellationToken cancellationToken, int count = 1);
        Task<PreCreateDocumentExcelResponseDto?> GetPreCreateDocumentExcelAsync(string companyCode, IEnumerable<SellerCompanyCodeWithCount> sellers, string module, CancellationToken cancellationToken);
        Task<CoinCalculateModel?> TransactionCalculate(string companyCode, DataImportModel model, string module, CancellationToken cancellationToken);
        Task<List<CoinPaymentClientPortalItem>> CreatePaymentItemList(string companyCode, CoinPaymentRequestModel payRequest, string module, CancellationToken cancellationToken);
        Task<ResponseMessage> GetBalance(string companyCode, CancellationToken cancellationToken);
        Task<ResponseMessage> SendItemsToPay(string companyCode, CoinPaymentRequestModel request, string module, CancellationToken cancellationToken);
        /// <summary>
        /// Unlike the calculate-only call, this one returns a plain decimal rather than a nullable
        /// model.
        /// </summary>
        Task<decimal> CalculateAndPay(string companyCode, DataImportModel model, string module, CancellationToken cancellationToken);
        Task<ResponseMessage> GetAllServiceCost(CancellationToken cancellationToken);
    }
}
