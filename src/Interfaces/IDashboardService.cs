/*
 * Declares dashboard reads for a company over a date range. Dates are passed as strings together
 * with a dateField string. The reads cover email and SMS delivery counts, metrics, RD transfer
 * status and yearly transactions.
 */
using eTaxGo.Core.Domain.ViewModels.Dashboard;


namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IDashboardService
    {
        Task<DashboardDeliveryStatusCountDto> GetEmailCountAsync(string companyCode, string dateStart, string dateEnd, string dateField, CancellationToken cancellationToken);
        Task<DashboardDeliveryStatusCountDto> GetSmsCountAsync(string companyCode, string dateStart, string dateEnd, string dateField, CancellationToken cancellationToken);
        Task<DashboardMetric> GetMetricAsync(string companyCode, string dateStart, string dateEnd, string dateField, CancellationToken cancellationToken);
        Task<DashboardRdStatusCountDto> GetTransferRdAsync(string companyCode, string dateStart, string dateEnd, string dateField, CancellationToken cancellationToken);
        /// <summary>
        /// Takes a year and a types string instead of a date range, and returns int arrays keyed by
        /// string.
        /// </summary>
        Task<Dictionary<string, int[]>> GetTransactionAsync(string companyCode, int year, string types, string dateField, CancellationToken cancellationToken);
    }
}
