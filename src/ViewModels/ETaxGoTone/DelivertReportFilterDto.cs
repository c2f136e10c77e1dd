/*
 * Delivery report filter holding job order, account and document number lists.
 */
namespace eTaxGo.Core.Domain.ViewModels.ETaxGoTone;
public class DelivertReportFilterDto
{
    public List<string> JobOrderNos { get; set; }
    public List<string> AccountNos { get; set; }
    public List<string> DocumentNos { get; set; }
}
