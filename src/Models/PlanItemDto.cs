/*
 * Plain data for one item of a plan, linked by a nullable PlanId.
 */
namespace eTaxGo.Core.Domain.Models;

public class PlanItemDto
{
    public int PlanItemId { get; set; }
    public int? PlanId { get; set; }
    public string? ItemCode { get; set; }
    public string? ItemDescription { get; set; }
    public bool IsActive { get; set; }
}
