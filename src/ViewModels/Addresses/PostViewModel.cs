/*
 * Pairs a post code with a sub-district code for address lookups.
 */
namespace eTaxGo.Core.Domain.ViewModels.Addresses
{
    public class PostViewModel 
    {
        public string PostCode { get; set; }
        public string SubDistrictCode { get; set; }        
    }
}
