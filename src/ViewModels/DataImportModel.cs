/*
 * Declares a data import view model that has no properties.
 */
namespace eTaxGo.Core.Domain.ViewModels
{
    public class DataImportModel
    {
    }
}
