/*
 * Filters certificates by a list of company codes and status ids.
 */
namespace eTaxGo.Core.Domain.ViewModels.ETaxGoTone;

public class CertificateFilterStatus
{
    public List<string> CompanyCodes { get; set; }
    public List<int> Statuses { get; set; }
}
