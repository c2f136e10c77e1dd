/*
 * Pairs a sub-district code with its name for address lookups.
 */
namespace eTaxGo.Core.Domain.ViewModels.Addresses
{
    public class SubDistrictViewModel
    {
        public string SubDistrictCode { get; set; }
        public string SubDistrictName { get; set; }
    }
}
