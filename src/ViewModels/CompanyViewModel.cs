/*
 * Company code and name, plus whatever Indexable contributes.
 */
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.ViewModels;
public class CompanyViewModel : Indexable
{
    public string? Code { get; set; }
    public string? Name { get; set; }

}
