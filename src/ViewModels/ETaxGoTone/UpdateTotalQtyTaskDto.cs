/*
 * Carries a task's total quantity and its email quantity for an update.
 */
namespace eTaxGo.Core.Domain.ViewModels.ETaxGoTone;

public class UpdateTotalQtyTaskDto
{
    public int TotalQty { get; set; }
    public int TotalEmailQty { get; set; }
}
