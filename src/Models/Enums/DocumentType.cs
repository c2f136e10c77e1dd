/*
 * Document type codes kept as strings that mix digit-only codes such as "80" with codes prefixed
 * by T. Compare them as text: "80" and "080" differ, and the T codes cannot be parsed as numbers.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    /// <summary>
    /// Every code is a const string, so its value is compiled into callers, and changing one
    /// requires rebuilding them.
    /// </summary>
    public static class DocumentType
    {
        //ใบแจ้งหนี้
        public const string Invoice = "380";

        //ใบกำกับภาษี
        public const string TaxInvoice = "388";

        //ใบเพิ่มหนี้
        public const string DebitNote = "80";

        //ใบลดหนี้
        public const string CreditNote = "81";

        //ใบเสร็จรับเงิน
        public const string Receipt = "T01";

        //ใบแจ้งหนี้/ใบกํากับภาษี
        public const string Invoice_TaxInvoice = "T02";

        //ใบเสร็จรับเงิน/ใบกํากับภาษี
        public const string Receipt_TaxInvoice = "T03";

        //ใบส่งของ/ใบกํากับภาษี 
        public const string DeliveryOrder_TaxInvoice = "T04";

        //ใบกำกับภาษีแบบย่อ
        public const string AbbreviatedTaxInvoice = "T05";

        //ใบเสร็จรับเงิน/ใบกำกับภาษีแบบย่อ
        public const string Receipt_AbbreviatedTaxInvoice = "T06";

        //ใบรับทราบการขอยกเลิกเอกสาร
        public const string CancellationNote = "T07";
    }
}
