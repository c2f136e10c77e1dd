/*
 * Platform setting tying a user id to an optional organization id.
 */
namespace eTaxGo.Core.Domain.ViewModels.OpenApi;

public class PlatFormSettingModel
{
    public string UserId { get; set; }
    public int? OrganizationIdAttendanceSummary { get; set; }
}
