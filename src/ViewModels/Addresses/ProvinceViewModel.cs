/*
 * Pairs a province code with its name for address lookups.
 */
namespace eTaxGo.Core.Domain.ViewModels.Addresses
{
    public class ProvinceViewModel 
    {        
        public string ProvinceCode { get; set; }
        public string ProvinceName { get; set; }
    }
}
