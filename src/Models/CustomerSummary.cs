/*
 * Summarises a customer on top of Indexable with identity and tax details, a structured address,
 * and contact and language fields. The address holds both a code and a name for province, district
 * and sub-district.
 */
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Models
{
    public class CustomerSummary : Indexable
    {
        /// <summary>
        /// The code, profile, name, tax id and scheme start as null! and must be set; every address
        /// and contact field after them may be null.
        /// </summary>
        public int CustomerId { get; set; }
        public string CompanyCode { get; set; } = null!;
        public string CompanyProfile { get; set; } = null!;
        public string CustomerName { get; set; } = null!;
        public string TaxId { get; set; } = null!;
        public string TaxIdSchemeId { get; set; } = null!;
        public string? Address1 { get; set; }
        public string? Address2 { get; set; }
        public string? BuildingNumber { get; set; }
        public string? CountryCode { get; set; }
        /// <summary>
        /// Each code is paired with a name, and nothing here checks that the two match.
        /// </summary>
        public string? ProvinceCode { get; set; }
        public string? ProvinceName { get; set; }
        public string? DistrictCode { get; set; }
        public string? DistrictName { get; set; }
        public string? SubDistrictCode { get; set; }
        public string? SubDistrictName { get; set; }
        public string? PostCode { get; set; }
        public string? PhoneNumber { get; set; }
        public string? EmailAddress { get; set; }
        public string? LanguageCode { get; set; }
    }
}
