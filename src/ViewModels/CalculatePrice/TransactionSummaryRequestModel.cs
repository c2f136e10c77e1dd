/*
 * Asks for one client's transaction summary between DateStart and DateEnd.
 */
namespace eTaxGo.Core.Domain.ViewModels.CalculatePrice;

public class TransactionSummaryRequestModel
{
    public int ClientId { get; set; }
    public DateTime DateStart { get; set; }
    public DateTime DateEnd { get; set; }
}
