/*
 * Pairs a district code with its name for address lookups.
 */
namespace eTaxGo.Core.Domain.ViewModels.Addresses
{
    public class DistrictViewModel 
    {
        public string DistrictCode { get; set; }
        public string DistrictName { get; set; }        
    }
}
