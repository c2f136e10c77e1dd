/*
 * One client's row of transaction and SMS counts, with an IsDocOne flag.
 */
namespace eTaxGo.Core.Domain.ViewModels.CalculatePrice;

public class TransactionSummaryReportViewModel
{
    public int RefClientId { get; set; }
    public int Transaction { get; set; }
    public int Sms { get; set; }
    public bool IsDocOne { get; set; }
}
