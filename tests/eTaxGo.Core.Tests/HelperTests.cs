/*
 * Pins down the domain's static naming, text, date and URL helpers with table-driven cases, so a
 * change in any output shows up as a failing row. The file-name, placeholder, escaping, date-range
 * and error-message cases trace how each helper treats edge input such as null formats, unclosed
 * braces, leap months and unknown paths. The clone tests check two things: that nested objects
 * become new instances, and that the original and the copy serialise to identical JSON.
 */
using System.Globalization;
using eTaxGo.Core.Domain.Helpers;
using eTaxGo.Core.Domain.Models;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Models;
using Newtonsoft.Json;
using Ops = eTaxGo.Core.Domain.Models.UrlsConfig.EtaxGoToneOperations;

namespace eTaxGo.Core.Tests;

public class HelperTests
{
    // DocumentNo holds a '/', which the final file-name sanitising turns into '_'.
    [Theory]
    [InlineData("{{Date}}_{{Name}}", false, "2025-03-19", null, null, "20240115_INV_001")]
    [InlineData("{{Date}}-{{Name}}", false, "2025-03-19", "D", "N", "D-N")]
    [InlineData(null, false, "2025-03-19", null, null, "INV_001")]
    [InlineData("{{CompanyCode}}-{{Name}}-{{ConversationId}}{{companycode}}", false, "2025-03-19", null, null, "C01-INV_001-{{companycode}}")]
    [InlineData("{{Name}}", true, "2025-03-19", null, null, "388_INV_001")]
    [InlineData("{{Name}}", true, "2025-03-18 23:59:59", null, null, "INV_001")]
    public void FormatFileName_FillsPlaceholdersAndPrefixesTypeFromCutoff(string? format, bool includeType, string created, string? date, string? name, string expected)
    {
        // Trace: with format {{Date}}_{{Name}} and no overrides, Date comes from DateDocument as
        // 20240115 and Name from DocumentNo, giving 20240115_INV_001. Passing D and N replaces
        // both. A null format yields just the name, {{ConversationId}} with no value becomes
        // empty, and matching is case-sensitive, so {{companycode}} stays literal.
        var detail = new JobTaskDetail
        {
            DocumentNo = "INV/001",
            CompanyCode = "C01",
            DocumentType = "388",
            DateDocument = new DateTime(2024, 1, 15),
            DateCreated = DateTime.Parse(created, CultureInfo.InvariantCulture),
        };

        // The includeType flag adds the DocumentType prefix only for documents created on or after
        // 2025-03-19. A DateCreated one second before midnight on the 18th gets no 388_ prefix.
        Assert.Equal(expected, format.FormatFileName(detail, date, name, includeType));
    }

    [Theory]
    [InlineData("a{{X}}b{{Y}}c{{X}}", "<X><Y><X>")]
    [InlineData("{{}}", "<>")]
    [InlineData("a{{X}}b{{Y", "<X>")]
    [InlineData("no placeholders", "")]
    public void GetPlaceHolders_ListsNamesInOrder(string text, string expected)
    {
        // Names come out in order of appearance with duplicates kept. An empty pair yields an
        // empty name, and the unclosed {{Y is ignored.
        Assert.Equal(expected, string.Concat(text.GetPlaceHolders().Select(p => $"<{p}>")));
    }

    [Theory]
    [InlineData("A & B <c> 5% \"q\"", "A &amp; B &lt;c&gt; 5&#37; &quot;q&quot;")]
    [InlineData("line1\r\nline2\t\tx   y\u0001", "line1 line2 x y")]
    [InlineData(null, "")]
    public void ReplaceSpecialString_EscapesAndFlattens(string? text, string expected)
    {
        // Escapes &, <, >, % and double quotes as entities. CR/LF, tab runs and space runs each
        // collapse to one space, the U+0001 control character is dropped, and null becomes an
        // empty string.
        Assert.Equal(expected, text.ReplaceSpecialString());
    }

    [Theory]
    [InlineData("2024", "2024-01-01 00:00:00", "2024-12-31 23:59:59")]
    [InlineData("2024-02", "2024-02-01 00:00:00", "2024-02-29 23:59:59")]
    [InlineData("2024-02-28", "2024-02-28 00:00:00", "2024-02-28 23:59:59")]
    public void ToDateRange_CoversYearMonthOrDay(string input, string start, string end)
    {
        // The input's precision picks the range. A year spans Jan 1 to Dec 31, a month runs to its
        // last day (the 29th for February 2024, a leap year), and a day covers itself; each end
        // falls at 23:59:59.
        StringFormatHelper.ToDateRange(input, out var dateStart, out var dateEnd);

        Assert.Equal(start, dateStart.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
        Assert.Equal(end, dateEnd.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture));
    }

    [Theory]
    [InlineData("Header.ExchangedDocument.Id", true, "Document Number")]
    [InlineData("Header.SpecifiedTradeAllowance.ReasonCode", true, "Discount Reason Code")]
    [InlineData("'Header.ExchangedDocument.Id' must not be empty.", true, null)]
    [InlineData("Unknown.Path", true, null)]
    [InlineData("'Header.BuyerTradeParty.TaxId' must not be empty.", false, "'Customer Tax ID' must not be empty.")]
    [InlineData("Invalid (IncludedSupplyChainTradeLineItem.BilledQuantity)", false, "Invalid (Item Quantity)")]
    public void GetExcelErrorMessage_MapsPaths(string message, bool exact, string? expected)
    {
        // With exact true, only a bare field path maps to its label, and anything else, even a
        // message containing a known path, gives null. With exact false, each known path inside
        // the message is swapped for its label and the surrounding words are kept.
        Assert.Equal(expected, StringFormatHelper.GetExcelErrorMessage(message, exact));
    }

    [Theory]
    [InlineData("80", "Debit Note", "ใบเพิ่มหนี้", "DBN")]
    [InlineData("81", "Credit Note", "ใบลดหนี้", "CDN")]
    [InlineData("T02", "Invoice/Tax Invoice", "ใบแจ้งหนี้/ใบกำกับภาษี", "T02")]
    [InlineData("999", "Document", "เอกสาร", "Document")]
    public void DocumentTypeHelper_MapsCodes(string type, string english, string thai, string initial)
    {
        // Codes 80 and 81 map to fixed English, Thai and short names. T02 has names but keeps its
        // own code as the short name, and the unmatched 999 falls back to the generic Document
        // names.
        Assert.Equal(english, DocumentTypeHelper.GetDocumentNameByType(type));
        Assert.Equal(thai, DocumentTypeHelper.GetThaiDocumentNameByType(type));
        Assert.Equal(initial, DocumentTypeHelper.GetInitialDocumentNameByType(type));
    }

    [Theory]
    [InlineData("12345678901234", "txid", "1234567890123")]
    [InlineData("123456789012", "TXID", "")]
    [InlineData("1234567890123", "NIDN", "0123")]
    [InlineData("AB1234567", "CCPT", "AB1234567")]
    [InlineData("1234567890123", "OTHR", "")]
    [InlineData("", "TXID", "")]
    public void GeneratePassword_DependsOnCustomerType(string taxId, string customerType, string expected)
    {
        // The customer type matches regardless of case (txid and TXID). A tax-id type takes the
        // first 13 characters, and 12 digits give empty. NIDN takes the last four, and CCPT
        // returns the value unchanged. OTHR and empty input give empty.
        Assert.Equal(expected, taxId.GeneratePassword(customerType));
    }

    [Fact]
    public void Encryption_RoundTrips()
    {
        const string text = "secret ข้อความ 123";
        // Thai text is included so the round trip also covers non-ASCII characters. The cipher
        // only has to differ from the input, not equal a fixed value.
        var cipher = EncryptionHelper.Encrypt(text);

        Assert.NotEqual(text, cipher);
        Assert.Equal(text, EncryptionHelper.Decrypt(cipher));
    }

    [Theory]
    [InlineData("DBD: 112 เลขทะเบียนนิติบุคล :ไม่ถูกต้อง รายละเอียด :เลขทะเบียนนิติบุคคลมีจำนวนตัวเลขไม่ถึง 13 หลัก",
        true, "DBD", "112", "เลขทะเบียนนิติบุคล :ไม่ถูกต้อง", "เลขทะเบียนนิติบุคคลมีจำนวนตัวเลขไม่ถึง 13 หลัก")]
    [InlineData("rd：9 Details: bad schema", true, "RD", "9", "ไม่ผ่านการตรวจสอบ Schema", "bad schema")]
    [InlineData("ERR: 500 Internal failure", true, "ERR", "500", "Internal failure", "")]
    [InlineData("Something went wrong", false, null, null, "Something went wrong", null)]
    public void RdRejectParser_SplitsHeaderTitleAndDetails(string raw, bool parsed, string? system, string? code, string title, string? description)
    {
        // A parsed message has a header of system code and number, then a title, then details
        // after a Details or second label. The system code is upper-cased, a full-width colon is
        // accepted, and RD code 9 takes a fixed title instead of the message text. Without a
        // header, the whole text is the title, IsParsed is false and the other parts are null. A
        // header with no details gives an empty description.
        var info = RdRejectParser.Parse(raw);

        Assert.Equal(parsed, info.IsParsed);
        Assert.Equal(system, info.SystemCode);
        Assert.Equal(code, info.Code);
        Assert.Equal(title, info.Title);
        Assert.Equal(description, info.Description);
    }

    [Fact]
    public void UrlBuilders_ComposeQueries()
    {
        // Optional arguments add query parts only when supplied, and values are URL-encoded: the
        // space in A B becomes + and the slash in D/1 becomes %2F.
        Assert.Equal("DocOneFile/issues-date?companyCode=C&productCode=P&enabledFeatures=3", Ops.DocOneFileIssueDate("C", "P", 3));
        Assert.Equal("DocOneFile/issues-date?companyCode=C&productCode=P&enabledFeatures=3&date=2025-01-02", Ops.DocOneFileIssueDate("C", "P", 3, "2025-01-02"));
        Assert.Equal("EDocTask/detail?jobOrderNo=J1&accountNo=A+B&documentNo=D%2F1", Ops.EDocTaskGetDetail("J1", "A B", "D/1"));
        Assert.Equal("EDocTask/detail/any-task?jobOrderNo=J1", Ops.EDocTaskGetAnyDetail("J1"));
        Assert.Equal("EDocTask/detail/any-task?jobOrderNo=J1&documentNo=D%2F1", Ops.EDocTaskGetAnyDetail("J1", documentNo: "D/1"));
        // The current culture is restored in finally, so a failing assert can't leave the rest of
        // the run under th-TH.
        var culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("th-TH"); // a Thai server keeps the Gregorian year in the query
        try
        {
            Assert.Equal("DocOneFile/v2/info?companyCode=C&productCode=P&fileCycle=2025-01-02&fileNames=a&fileNames=b",
                Ops.DocOneFileInfoV2("C", "P", new DateTime(2025, 1, 2), ["a", "b"]));
        }
        finally { CultureInfo.CurrentCulture = culture; }
        // The cycle keeps milliseconds and is written with a plain space between date and time
        // rather than an encoded one.
        Assert.Equal("EDocTask/filter?customerCode=CU&productCode=P&templateNo=T&cycle=2025-01-02 03:04:05.006&type=1",
            Ops.EDocTaskGetByCustomerProductCycle("CU", "P", "T", new DateTime(2025, 1, 2, 3, 4, 5, 6), 1));
        Assert.Equal("DocOneFile/info/f.pdf?companyCode=C", Ops.DocOneFileInfoByName("f.pdf", "C"));
        Assert.Equal("DocOneFile/info/f.pdf?companyCode=C&issueDate=2025-01-02", Ops.DocOneFileInfoByName("f.pdf", "C", "2025-01-02"));

        // Both builders are plain composite formats taken from the settings, where {0} and {1}
        // receive the two arguments in order.
        var settings = new AppSettings { DirectoryPathFormat = "{0}/{1}", ETaxGoDocOneEndpointFormat = "https://{0}.example.com/{1}" };
        Assert.Equal("root/a", settings.CreatePath("root", "a"));
        Assert.Equal("https://sub.example.com/hash", settings.CreateETaxGoDocOneEndpoint("sub", "hash"));
    }

    [Fact]
    public void Header_Clone_IsDeep()
    {
        var header = new Header();
        header.ExchangedDocument.Id = "INV-001";
        header.ExchangedDocument.TypeCode = "388";
        header.ExchangedDocument.IssueDateTime = "2025-01-02";
        header.ExchangedDocument.LanguageCode = "TH";
        header.AdditionalReferencedDocument.IssueAssignedId = "INV-000";
        header.ApplicableTradeTax.CalculatedRate = "7";
        header.ApplicableTradeTax.IsIncludeVat = true;
        header.SpecifiedTradeAllowance.ActualAmount = "20";
        header.SpecifiedTradeCharge.Reason = "Freight";
        header.SpecifiedTradeSettlementHeaderMonetarySummation.GrandTotalAmount = "299.60";

        var clone = header.Clone();

        // Each nested part must be a distinct instance, so editing the clone leaves the original
        // untouched. Equal JSON then shows that no value was lost, including the boolean
        // IsIncludeVat.
        Assert.NotSame(header.ExchangedDocument, clone.ExchangedDocument);
        Assert.NotSame(header.SellerTradeParty, clone.SellerTradeParty);
        Assert.NotSame(header.BuyerTradeParty, clone.BuyerTradeParty);
        Assert.NotSame(header.AdditionalReferencedDocument, clone.AdditionalReferencedDocument);
        Assert.NotSame(header.ApplicableTradeTax, clone.ApplicableTradeTax);
        Assert.NotSame(header.SpecifiedTradeAllowance, clone.SpecifiedTradeAllowance);
        Assert.NotSame(header.SpecifiedTradeCharge, clone.SpecifiedTradeCharge);
        Assert.NotSame(header.SpecifiedTradeSettlementHeaderMonetarySummation, clone.SpecifiedTradeSettlementHeaderMonetarySummation);
        Assert.NotSame(header.Custom, clone.Custom);
        Assert.Equal(JsonConvert.SerializeObject(header), JsonConvert.SerializeObject(clone));
    }

    [Fact]
    public void DeliveryInfo_Clone_KeepsEveryValue()
    {
        var info = new DeliveryInfo { EmailAddress1 = "a@example.com", CompanyCode = "C001", JobTaskRequestId = "req-1", ChannelAccessToken = "tok" };

        // This checks only that the serialised values are equal, not that nested objects are
        // separate instances.
        Assert.Equal(JsonConvert.SerializeObject(info), JsonConvert.SerializeObject(info.Clone()));
    }
}
