/*
 * Holds string utilities for document handling. FormatFileName builds file names from a template:
 * it fills {{Date}} and {{Name}}, then fills any other {{Property}} placeholder from a
 * JobTaskDetail by reflection, using the placeholders GetPlaceHolders finds. It can add a
 * document-type prefix, which RemoveLeadingDocumentType removes again, and it ends with
 * ToSafeFileName. Other members escape text for XML, map validation field paths to spreadsheet
 * column labels, cut strings to a length, and turn a year, month or day string into an inclusive
 * start and end.
 */
using eTaxGo.Domain.Core.Models;
using System.Text.RegularExpressions;
using TKSLibrary;
using System.Reflection;

namespace eTaxGo.Core.Domain.Helpers
{
    public static class StringFormatHelper
    {
        private const string PlaceholderBegin = "{{";
        private const string PlaceholderEnd = "}}";
        /// <summary>
        /// Format string for string.Format, where each doubled brace stands for a literal brace, so
        /// the placeholder name X becomes "{{X}}".
        /// </summary>
        private const string PlaceholderFormat = "{{{{{0}}}}}";
        /// <summary>
        /// Length of the "{{" and "}}" markers, used to step over them when slicing.
        /// </summary>
        private const int PlaceholderOffset = 2;

        /// <summary>
        /// Builds a file name from a template for one job task detail. {{Date}} and {{Name}} are
        /// filled first; placeholders that match a JobTaskDetail property name exactly are filled
        /// next; unknown placeholders stay in the text. For example, "INV_{{Name}}" with DocumentNo
        /// "A/1" becomes "INV_A/1", and then ToSafeFileName turns it into "INV_A_1".
        /// </summary>
        public static string FormatFileName(this string format,
            JobTaskDetail taskDetail,
            string formatedDate = null,
            string formatedName = null, bool includeType = false)
        {
            // A null template means the name is just the document number.
            format ??= "{{Name}}";
            var str = format
                .Replace("{{Date}}", formatedDate ?? taskDetail.DateDocument.ToString("yyyyMMdd", CultureInfoHelper.CultureInfoEN))
                .Replace("{{Name}}", formatedName ?? taskDetail.DocumentNo);
            if (str.Contains(PlaceholderBegin) && str.Contains(PlaceholderEnd))
            {
                var placeHolders = GetPlaceHolders(str);
                if (!placeHolders.Any()) return str;
                var props = JobTaskDetailProps.Value;

                foreach (var placeholder in placeHolders)
                {
                    if (props.ContainsKey(placeholder))
                    {
                        // A property that is null makes value null, and string.Replace with a null
                        // replacement removes the placeholder entirely.
                        var value = props[placeholder].GetValue(taskDetail)?.ToString();
                        str = str.Replace(string.Format(PlaceholderFormat, placeholder), value);
                    }
                }
            }

            // The type prefix is added only for details created on or after a fixed local cutoff,
            // and only when a non-blank DocumentType exists, so names of older records keep their
            // earlier form.
            if (includeType && taskDetail != null && taskDetail.DateCreated >= new DateTime(2025, 3, 19, 0, 0, 0, DateTimeKind.Local) && !string.IsNullOrWhiteSpace(taskDetail.DocumentType))
            {
                str = $"{taskDetail.DocumentType}_{str}";
            }

            // Sanitising happens last, so characters that are invalid in file names are replaced
            // even when they came from property values.
            return str.ToSafeFileName();
        }

        /// <summary>
        /// Strips a single leading "typeCode_" prefix, as added by FormatFileName, and otherwise
        /// returns the string unchanged. For example, ("T01_INV1", "T01") gives "INV1", and
        /// ("INV1", "T01") gives "INV1".
        /// </summary>
        public static string RemoveLeadingDocumentType(string str, string typeCode)
        {
            var prefix = typeCode + "_";
            if (str.StartsWith(prefix))
            {
                return str[prefix.Length..];
            }
            return str;
        }

        /// <summary>
        /// Property lookup for JobTaskDetail, built by reflection only once on first use and shared
        /// after that. Keys are case-sensitive property names.
        /// </summary>
        private static readonly Lazy<Dictionary<string, PropertyInfo>> JobTaskDetailProps = new(() =>
        {
            return typeof(JobTaskDetail).GetProperties().ToDictionary(k => k.Name, v => v);
        });

        /// <summary>
        /// Returns the names inside each "{{...}}" pair, in order and with duplicates kept. For
        /// "{{A}}x{{B}}" (length 11), the first pass finds "{{" at 0 and "}}" at 3, which yields
        /// "A", and moves startPos to 5. The next pass finds "{{" at 6 and "}}" at 9, which yields
        /// "B", and moves startPos to 11, which ends the loop. "{{}}" yields an empty name, and a
        /// "{{" with no closing "}}" after it stops the scan.
        /// </summary>
        public static List<string> GetPlaceHolders(this string str)
        {
            var placeHolders = new List<string>();
            if (str.Contains(PlaceholderBegin) && str.Contains(PlaceholderEnd))
            {
                var len = str.Length;
                var startPos = 0;
                do
                {
                    var indexOfBegin = str.IndexOf(PlaceholderBegin, startPos);
                    if (indexOfBegin < 0) break;
                    // The search for the end starts after the opening marker, so in "{{}}" the
                    // closing "}}" is not mistaken for an overlap with the opening one.
                    var indexOfEnd = str.IndexOf(PlaceholderEnd, indexOfBegin + PlaceholderOffset);
                    if (indexOfEnd < 0) break;
                    placeHolders.Add(str.Substring(indexOfBegin + PlaceholderOffset, indexOfEnd - PlaceholderOffset - indexOfBegin));
                    startPos = indexOfEnd + PlaceholderOffset;
                } while (startPos < len);
            }
            return placeHolders;
        }

        /// <summary>
        /// Prepares free text for XML content: it escapes &amp;, &gt;, &lt;, % and double quotes as
        /// entities, flattens whitespace and drops control characters. Null or empty input gives an
        /// empty string. For example, "a &amp; b" + newline + "&lt;c&gt;" gives "a &amp;amp; b
        /// &amp;lt;c&amp;gt;".
        /// </summary>
        public static string ReplaceSpecialString(this string text)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            if (text.Contains(Environment.NewLine))
                text = text.Replace(Environment.NewLine, " ");

            // The ampersand must be escaped before the other characters, otherwise the & in
            // entities added later would become "&amp;lt;" and similar.
            if (text.Contains('&'))
                text = text.Replace("&", "&amp;");

            if (text.Contains('>'))
                text = text.Replace(">", "&gt;");

            if (text.Contains('<'))
                text = text.Replace("<", "&lt;");

            if (text.Contains('%'))
                text = text.Replace("%", "&#37;");

            if (text.Contains('"'))
                text = text.Replace("\"", "&quot;");

            if (text.Contains('\t'))
                text = text.Replace("\t", " ");

            // Replace multiple spaces with single space
            text = Regex.Replace(text, @"\s+", " ");

            // Remove non-printable characters
            text = new string(text.Where(c => !char.IsControl(c)).ToArray());

            return text;
        }

        /// <summary>
        /// Each character that Path.GetInvalidFileNameChars lists for the current platform becomes
        /// one underscore, so two invalid characters in a row give "__".
        /// </summary>
        public static string ToSafeFileName(this string fileName)
        {
            return string.Join("_", fileName.Split(Path.GetInvalidFileNameChars()));
        }

        /// <summary>
        /// Maps validation field paths to the column labels of the import spreadsheet. Several
        /// paths share a label, such as both email addresses or the two "Subtotal" sources.
        /// Item-level keys such as "ApplicableTradeTax.TypeCode" also occur inside their
        /// "Header."-prefixed keys, so in substring mode the result depends on which key is
        /// replaced first.
        /// </summary>
        private static readonly Dictionary<string, string> ValidationErrorMessageToExcel = new() {
                        {"Header.ExchangedDocument.Id", "Document Number"},
                        {"Header.ExchangedDocument.IssueDateTime", "Date (B.E.)"},
                        {"Header.ExchangedDocument.CreationDateTime", "Date (B.E.)"},
                        {"Header.ExchangedDocument.TypeCode", "Document Type"},
                        {"Header.ExchangedDocument.Subject", "Document Subject"},
                        {"Header.ExchangedDocument.Content", "Document Content"},
                        {"Header.ExchangedDocument.PurposeCode", "Refer Reason Code"},
                        {"Header.ExchangedDocument.Purpose", "Refer Reason"},
                        {"Header.SpecifiedTradeSettlementHeaderMonetarySummation.OriginalInformationAmount", "Refer Total Amount"},
                        {"Header.SpecifiedTradeSettlementHeaderMonetarySummation.DifferenceSalesInformationAmount", "Difference Amount"},
                        {"Header.SpecifiedTradeSettlementHeaderMonetarySummation.LineTotalAmount", "Subtotal"},
                        {"Header.SpecifiedTradeSettlementHeaderMonetarySummation.AllowanceTotalAmount", "Allowance Total"},
                        {"Header.SpecifiedTradeSettlementHeaderMonetarySummation.ChargeTotalAmount", "Charge Total"},
                        {"Header.SpecifiedTradeSettlementHeaderMonetarySummation.TaxBasisTotalAmount", "Subtotal Before VAT"},
                        {"Header.SpecifiedTradeSettlementHeaderMonetarySummation.TaxTotalAmount", "VAT"},
                        {"Header.SpecifiedTradeSettlementHeaderMonetarySummation.GrandTotalAmount", "Grand Total"},
                        {"Header.SpecifiedTradeCharge.ChargeIndicator", "Charge (Y/N)"},
                        {"Header.SpecifiedTradeCharge.ActualAmount", "Charge Amount"},
                        {"Header.SpecifiedTradeCharge.ReasonCode", "Charge Reason Code"},
                        {"Header.SpecifiedTradeCharge.Reason", "Charge Reason"},
                        {"Header.SpecifiedTradeAllowance.ChargeIndicator", "Allowance (Y/N)"},
                        {"Header.SpecifiedTradeAllowance.ActualAmount", "Discount Amount"},
                        {"Header.SpecifiedTradeAllowance.ReasonCode", "Discount Reason Code"},
                        {"Header.SpecifiedTradeAllowance.Reason", "Discount Reason"},
                        {"Header.ApplicableTradeTax.TypeCode", "Tax Type Code"},
                        {"Header.ApplicableTradeTax.CalculatedRate", "VAT Percentage"},
                        {"Header.ApplicableTradeTax.BasisAmount", "Subtotal"},
                        {"Header.ApplicableTradeTax.CalculatedAmount", "VAT Total"},
                        {"Header.AdditionalReferencedDocument.IssueAssignedId", "Refer No."},
                        {"Header.AdditionalReferencedDocument.IssueDateTime", "Refer Date (B.E.)"},
                        {"Header.AdditionalReferencedDocument.ReferenceTypeCode", "Refer Type Code"},
                        {"Header.BuyerTradeParty.Id", "Customer ID"},
                        {"Header.BuyerTradeParty.Name", "Customer Name"},
                        {"Header.BuyerTradeParty.TaxId", "Customer Tax ID"},
                        {"Header.BuyerTradeParty.AddressLine1", "Customer Address"},
                        { "(Header.BuyerTradeParty.AddressLine1", "(Customer Address" },
                        {"Header.BuyerTradeParty.AddressLine2", "Customer Address Line 2"},
                        {"Header.BuyerTradeParty.BuildingNumber", "Customer Building Number"},
                        {"Header.BuyerTradeParty.BuildingName", "Customer Building Name"},
                        {"(Header.BuyerTradeParty.BuildingName", "(Customer Building Name"},
                        {"Header.BuyerTradeParty.CitySubDivisionName", "Customer Sub-district"},
                        {"Header.BuyerTradeParty.CityName", "Customer District"},
                        {"Header.BuyerTradeParty.CountrySubDivisionName", "Customer Province"},
                        {"Header.BuyerTradeParty.Postcode", "Postal Code"},
                        {"Header.BuyerTradeParty.CountryId", "Country"},
                        {"Header.SellerTradeParty.Id", "Seller ID"},
                        {"Header.SellerTradeParty.Name", "Seller Name"},
                        {"Header.SellerTradeParty.TaxId", "Seller Tax ID"},
                        {"Header.SellerTradeParty.CitySubDivisionName", "Seller Sub-district"},
                        {"Header.SellerTradeParty.CityName", "Seller District"},
                        {"Header.SellerTradeParty.CountrySubDivisionName", "Seller Province"},
                        {"Header.SellerTradeParty.CountryId", "Seller Country"},
                        {"Header.SellerTradeParty.Postcode", "Seller Postal Code"},
                        {"Header.SellerTradeParty.BuildingNumber", "Seller Building Number"},
                        {"Header.SellerTradeParty.BuildingName", "Seller Building Name"},
                        {"Header.SellerTradeParty.AddressLine1", "Seller Address"},
                        {"Header.SellerTradeParty.AddressLine2", "Seller Address Line 2"},
                        {"DeliveryInfo.TemplateToken", "Template Token"},
                        {"DeliveryInfo.SMSTelNo1", "SMS Tel No."},
                        {"DeliveryInfo.EmailAddress1", "Email Address"},
                        {"DeliveryInfo.EmailAddress2", "Email Address"},
                        {"IncludedSupplyChainTradeLineItem.LineId", "Item No."},
                        {"IncludedSupplyChainTradeLineItem.Id", "Item Name"},
                        {"IncludedSupplyChainTradeLineItem.Name", "Item Description"},
                        {"IncludedSupplyChainTradeLineItem.ChargeAmount", "Item Price"},
                        {"IncludedSupplyChainTradeLineItem.BilledQuantity", "Item Quantity"},
                        {"IncludedSupplyChainTradeLineItem.BilledQuantityUnit", "Item Unit Name"},
                        {"SpecifiedTradeSettlementMonetarySummation.NetLineTotalAmount", "Item Subtotal Before VAT"},
                        {"SpecifiedTradeSettlementMonetarySummation.TaxTotalAmount", "Item VAT Amount"},
                        {"SpecifiedTradeSettlementMonetarySummation.NetIncludingTaxesLineTotalAmount", "Item Grand Total"},
                        {"SpecifiedTradeAllowance.ChargeIndicator", "Item Allowance Charge (Y/N)"},
                        {"SpecifiedTradeAllowance.ActualAmount", "Item Discount"},
                        {"SpecifiedTradeAllowance.ReasonCode", "Item Discount Reason Code"},
                        {"SpecifiedTradeAllowance.Reason", "Item Discount Reason"},
                        {"ApplicableTradeTax.TypeCode", "Item Tax Type Code"},
                        {"ApplicableTradeTax.CalculatedRate", "Item VAT Percentage"},
                        {"ApplicableTradeTax.BasisAmount", "Item Price"},
                        {"ApplicableTradeTax.CalculatedAmount", "Item VAT Total"},
                    };
        /// <summary>
        /// In exact mode, this returns the label for a path, or null when the path is unknown.
        /// Otherwise it replaces every known path inside a longer message. For example,
        /// "Header.BuyerTradeParty.TaxId is required" becomes "Customer Tax ID is required".
        /// Unknown text stays as it is.
        /// </summary>
        public static string GetExcelErrorMessage(string errorMessage, bool isExact = true)
        {
            if (isExact && ValidationErrorMessageToExcel.TryGetValue(errorMessage, out string excelErrorMessage))
                return excelErrorMessage;
            else if (!isExact)
            {
                foreach (var item in ValidationErrorMessageToExcel)
                {
                    errorMessage = errorMessage.Replace(item.Key, item.Value);
                }
                return errorMessage;
            }

            return null;
        }
        /// <summary>
        /// Cuts input to at most length characters, so ("ABCDEF", 4) gives "ABCD". Length must not
        /// be negative, since Substring then throws.
        /// </summary>
        public static string SliceString(string input, int length)
        {
            if (input.Length > length)
                return input.Substring(0, length);

            return input;
        }
        /// <summary>
        /// Parse yyyy-MM-dd, yyyy-MM, yyyy format to Date Start, Date End
        /// </summary>
        public static void ToDateRange(string date, out DateTime dateStart, out DateTime dateEnd)
        {
            // The number of dash-separated parts picks the format. Any input with three or more
            // parts goes to ParseExact, which throws if it does not match yyyy-MM-dd exactly.
            var payload = date.Split('-');

            if (payload.Length == 1)//yyyy
            {
                dateStart = new DateTime(int.Parse(payload[0]), 1, 1);
                dateEnd = new DateTime(int.Parse(payload[0]), 12, 31, 23, 59, 59);
            }
            else if (payload.Length == 2)//yyyy-MM
            {
                // A month outside 1 to 12, or text that is not a number, throws here and not in
                // the caller.
                dateStart = new DateTime(int.Parse(payload[0]), int.Parse(payload[1]), 1);
                dateEnd = dateStart.AddMonths(1).AddSeconds(-1);
            }
            else
            {
                dateStart = DateTime.ParseExact(date, "yyyy-MM-dd", CultureInfoHelper.CultureInfoEN);
                dateEnd = dateStart.AddDays(1).AddSeconds(-1);
            }
        }

    }
}
