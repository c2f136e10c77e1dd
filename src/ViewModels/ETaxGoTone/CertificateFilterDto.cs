/*
 * Combines a MUI data grid query option with the company codes that limit a certificate search.
 */
using eTaxGo.Domain.Core.ViewModels;
namespace eTaxGo.Core.Domain.ViewModels.ETaxGoTone;

public class CertificateFilterDto
{
    public MuiDataGridQueryOption Filter { get; set; }
    public List<string> CompanyCodes { get; set; }
}
