/*
 * Declares transaction counts for a company. The SMS, e-mail and RD-status counts share one
 * signature of company code, grid query options and cancellation token, and return count objects.
 * The company-wide total instead takes start and end dates as strings and returns a plain int.
 */
using eTaxGo.Core.Domain.Core.Dtos;
using eTaxGo.Domain.Core.ViewModels;
using System.Threading;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.Interfaces.V2;

public interface ITransactionV2Service
{
    Task<TransactionCountDto> GetDocumentBySmsCount(string companyCode, MuiDataGridQueryOption query, CancellationToken cancellationToken);
    Task<TransactionCountDto> GetDocumentByEmailCount(string companyCode, MuiDataGridQueryOption query, CancellationToken cancellationToken);
    Task<TransactionRdStatusCountDto> GetDocumentByRdStatusCount(string companyCode, MuiDataGridQueryOption query, CancellationToken cancellationToken);
    Task<int> GetTransactionCountByCompany(string companyCode, string dateStart, string dateEnd, CancellationToken cancellationToken);
}
