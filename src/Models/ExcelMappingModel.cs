/*
 * Holds one integer for each field of an imported document, covering the header, line items,
 * customer, reference, validation and seller fields. Every settable int defaults to 0, so an unset
 * field reads as 0. Two read-only values are fixed at 95 and 7, and LastColumn mirrors
 * ReferReasonCode.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class ExcelMappingModel
    {
        public int DocumentOrder { get; set; }
        public int DocumentType { get; set; }
        public int DocumentNo { get; set; }
        public int DocumentDate { get; set; }
        public int DocumentIsVat { get; set; }
        public int DocumentDiscount { get; set; }
        public int DocumentLanguage { get; set; }
        public int ItemNo { get; set; }
        public int ItemCode { get; set; }
        public int ItemDescription { get; set; }
        public int ItemQty { get; set; }
        public int ItemUnitName { get; set; }
        public int ItemPrice { get; set; }
        public int ItemDiscount { get; set; }
        public int ItemVatPercentage { get; set; }
        public int CustomerName { get; set; }
        public int CustomerBuildingNo { get; set; }
        public int CustomerBuildingName { get; set; }
        public int CustomerAlley { get; set; }
        public int CustomerVillage { get; set; }
        public int CustomerVillageNo { get; set; }
        public int CustomerStreet { get; set; }
        public int CustomerSubDistrict { get; set; }
        public int CustomerDistrict { get; set; }
        public int CustomerProvince { get; set; }
        public int CustomerPostcode { get; set; }
        public int CustomerCountry { get; set; }
        public int CustomerTaxType { get; set; }
        public int CustomerTaxId { get; set; }
        public int CustomerBranchNo { get; set; }
        public int CustomerMobileNo { get; set; }
        public int CustomerEmail { get; set; }
        public int CustomerNote { get; set; }
        /// <summary>
        /// The four Refer* values belong to the same set, and the last of them is the one
        /// LastColumn returns.
        /// </summary>
        public int ReferType { get; set; }
        public int ReferNo { get; set; }
        public int ReferDate { get; set; }
        public int ReferTotalAmount { get; set; }
        public int ReferReasonCode { get; set; }
        public int ValidationStatus { get; set; }
        public int ValidationReason { get; set; }
        public int ItemDescriptionNote { get; set; }
        public int DocumentRemark { get; set; }

        /// <summary>
        /// The seller fields follow the same one-int-per-field pattern, and none of them feed
        /// LastColumn.
        /// </summary>
        public int SellerName { get; set; }
        public int SellerTaxId { get; set; }
        public int SellerBranchNo { get; set; }
        public int SellerBuildingNumber { get; set; }
        public int SellerBuildingName { get; set; }
        public int SellerAddressLine1 { get; set; }
        public int SellerAddressLine2 { get; set; }
        public int SellerStreetName { get; set; }
        public int SellerPostcode { get; set; }
        public int SellerSubDistrict { get; set; }
        public int SellerDistrict { get; set; }
        public int SellerProvince { get; set; }
        public int SellerCountry { get; set; }

        /// <summary>
        /// ReasonCode and VatRate are get-only with initializers, so callers and binding cannot
        /// change them on an instance.
        /// </summary>
        public int ReasonCode { get; } = 95;
        public int VatRate { get; } = 7;
        /// <summary>
        /// LastColumn returns whatever ReferReasonCode holds when it is read, so setting
        /// ReferReasonCode to 37 makes LastColumn 37. It is not the largest of the mapped values;
        /// for example, SellerCountry may hold a higher number.
        /// </summary>
        public int LastColumn => ReferReasonCode;

    }
}
