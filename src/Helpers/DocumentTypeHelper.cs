/*
 * Maps a document type code to a display label in three forms: an English name, a Thai name and a
 * short code for use as an initial. All three switches accept the same eleven codes, matched
 * exactly and case-sensitively. Each falls back to a generic label for any other input, including
 * null, so none of them throws.
 */
namespace eTaxGo.Core.Domain.Helpers;

public static class DocumentTypeHelper
{
    public static string GetDocumentNameByType(string documentType)
    {
        return documentType switch
        {
            "380" => "Invoice",
            "388" => "Tax Invoice",
            "80" => "Debit Note",
            "81" => "Credit Note",
            "T01" => "Receipt",
            "T02" => "Invoice/Tax Invoice",
            "T03" => "Receipt/Tax Invoice",
            "T04" => "Delivery Order/Tax Invoice",
            "T05" => "Abbreviated Tax Invoice",
            "T06" => "Receipt/Abbreviated Tax Invoice",
            "T07" => "Cancellation Note",
            _ => "Document"
        };
    }
    
    public static string GetThaiDocumentNameByType(string documentType)
    {
        return documentType switch
        {
            "380" => "ใบแจ้งหนี้",
            "388" => "ใบกำกับภาษี",
            "80" => "ใบเพิ่มหนี้",
            "81" => "ใบลดหนี้",
            "T01" => "ใบรับ",
            "T02" => "ใบแจ้งหนี้/ใบกำกับภาษี",
            "T03" => "ใบเสร็จรับเงิน/ใบกำกับภาษี",
            "T04" => "ใบส่งของ/ใบกำกับภาษี",
            "T05" => "ใบกำกับภาษีอย่างย่อ",
            "T06" => "ใบเสร็จรับเงิน/ใบกำกับภาษีอย่างย่อ",
            "T07" => "ใบแจ้งยกเลิก",
            _ => "เอกสาร"
        };
    }
    
    /// <summary>
    /// Most codes map to themselves; only 80 and 81 get letter codes, DBN and CDN. An unknown code
    /// returns the English word Document rather than echoing the input.
    /// </summary>
    public static string GetInitialDocumentNameByType(string documentType)
    {
        return documentType switch
        {
            "380" => "380",
            "388" => "388",
            "80" => "DBN",
            "81" => "CDN",
            "T01" => "T01",
            "T02" => "T02",
            "T03" => "T03",
            "T04" => "T04",
            "T05" => "T05",
            "T06" => "T06",
            "T07" => "T07",
            _ => "Document"
        };
    }
}
