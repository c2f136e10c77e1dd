/*
 * Running number setup for one document code: prefix, start and last numbers, all kept as strings.
 */
namespace eTaxGo.Core.Domain.ViewModels.RunningNumberSetting;
public class NumberConfig
{
    public string DocumentCode { get; set; }
    public string Prefix { get; set; }
    public string StartNumber { get; set; }
    public string LastNumber { get; set; }
}
