/*
 * Carries the free-text parts of an address along with the codes for its district, province,
 * sub-district and post code. Every value is a plain string with no default and no checks.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class AddressGeneratorModel
    {
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string BuildingNumber { get; set; }
        public string BuildingName { get; set; }
        public string Alley { get; set; }
        public string Village { get; set; }
        public string VillageNumber { get; set; }
        public string Street { get; set; }
        public string DistrictCode { get; set; }
        public string ProvinceCode { get; set; }
        public string SubDistrictCode { get; set; }
        public string PostCode { get; set; }
    }
}
