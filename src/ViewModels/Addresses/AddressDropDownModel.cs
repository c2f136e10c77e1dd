/*
 * A code with its Name and NameEn labels, used as one address drop-down option.
 */
namespace eTaxGo.Core.Domain.ViewModels.Addresses
{
    public class AddressDropDownModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string NameEn {  get; set; }
    }
}
