/*
 * Saves a company's running number configs together with an active flag and an integer running
 * type.
 */
namespace eTaxGo.Core.Domain.ViewModels.RunningNumberSetting;

public class RunningNumberSettingRequestModel
{
    public string CompanyCode { get; set; }
    public List<NumberConfig> Configs { get; set; }
    public bool IsActive { get; set; }
    public int RunningType { get; set; }
}
