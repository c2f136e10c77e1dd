/*
 * Digit counts for province, district and subdistrict codes, growing two per level: 2, 4, 6.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class AddressCodeDigit
    {
        public const int ProvinceCodeDigit = 2;
        public const int DistrictCodeDigit = 4;
        public const int SubdistrictCodeDigit = 6;
    }
}
