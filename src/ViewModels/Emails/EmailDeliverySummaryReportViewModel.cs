/*
 * Summary row of email delivery quantity per company and status, extending Indexable.
 */
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.ViewModels.Emails;

public class EmailDeliverySummaryReportViewModel : Indexable
{
    public string CompanyCode { get; set; }
    public string CompanyName { get; set; }
    public int StatusId { get; set; }

    private string message;

    public string? Message
    {
        get
        {
            // A null or empty stored message reads back as "Fail", so the getter never returns a
            // blank value; the setter stores input unchanged.
            if (!string.IsNullOrEmpty(message))
            {
                return message;
            }
            return "Fail";
        }
        set
        {
            message = value;
        }
    }

    public int Qty { get; set; }
}
