/*
 * Checks the FluentValidation validators of each document view model and the IsValid checks of
 * several commands. Each test starts from a baseline that passes (Valid, or its abbreviated or
 * note variant built on it), changes one field, and asserts a clean result or a single error
 * containing a fragment. Because AssertResult demands exactly one error, each change must break
 * one rule only. The baselines therefore have to keep passing every other rule of the validator
 * under test.
 */
using eTaxGo.Core.Domain.Commands;
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Commands;
using FluentValidation.Results;

namespace eTaxGo.Core.Tests;

public class ValidatorTests
{
    // One line: 3 × 100 − 20 = 280 before VAT, 299.60 with 7% VAT.
    private static T Valid<T>() where T : TaxInvoiceViewModel, new() => new()
    {
        // The header amounts are strings while the line amounts are decimals. Both carry the same
        // figures, so the baseline itself raises no amount error.
        SellerKey = "0105551234567",
        BranchCode = "00000",
        DocumentNo = "INV-001",
        CreatedDate = new DateTime(2025, 1, 2),
        IssueDateTime = new DateTime(2025, 1, 2),
        TemplateToken = "tpl",
        BuyerDetail = new CustomerDetailViewModel
        {
            CustomerType = "TXID", TaxID = "1234567890123", CustomerName = "Buyer", Address = "1 Road",
            SubDistrict = "Sub", District = "Dist", Province = "Bangkok", PostCode = "10110",
        },
        Mobile = "0812345678",
        Email = "buyer@example.com",
        TotalItemAmount = "280",
        TaxBasisTotalAmount = "280",
        TaxTotalAmount = "19.60",
        GrandTotal = "299.60",
        DisCount = 0,
        ItemProducts =
        [
            new() { ProductCode = "P1", ProductName = "Pen", Quantity = 3, PricePerItem = 100, Discount = 20, PercentVAT = 7, TotalAmount = 280, TotalNetAmount = 299.60m },
        ],
    };

    /// <summary>
    /// Clears the buyer and contact fields on top of the full baseline.
    /// AbbreviatedKinds_RejectContactData shows the abbreviated validators reject such data when
    /// present.
    /// </summary>
    private static T ValidAbbreviated<T>() where T : TaxInvoiceViewModel, new()
    {
        var m = Valid<T>();
        m.BuyerDetail = null;
        m.Mobile = null;
        m.Email = null;
        return m;
    }

    /// <summary>
    /// Adds a reason and a reference document to the full baseline. The note tests still set
    /// OriginalAmount and DifferenceAmount themselves before validating.
    /// </summary>
    private static T ValidNote<T>() where T : TaxInvoiceViewModel, new()
    {
        var m = Valid<T>();
        m.ReasonCode = "DBNG01";
        m.Reason = "Price change";
        m.ReferenceDocument = new ReferenceDocumentViewModel { ReferenceNo = "INV-000", ReferenceCode = "388" };
        return m;
    }

    /// <summary>Passes when error is null; otherwise exactly one error, containing the fragment.</summary>
    private static void AssertResult(ValidationResult result, string? error)
    {
        // When error is null, the joined messages become the failure text, so a broken baseline
        // shows all its errors at once. Otherwise Assert.Single fails if the validator returns
        // zero or several errors.
        if (error == null)
            Assert.True(result.IsValid, string.Join("; ", result.Errors.Select(e => e.ErrorMessage)));
        else
            Assert.Contains(error, Assert.Single(result.Errors).ErrorMessage);
    }

    // With VAT included the line amount is compared with TotalNetAmount, otherwise with TotalAmount.
    [Theory]
    [InlineData(false, 280, 999, null)]
    [InlineData(false, 281, 280, "does not match VatCalculationResult")]
    [InlineData(true, 999, 280, null)]
    [InlineData(true, 280, 281, "does not match AmountWithVatAndExclusion")]
    public void TaxInvoice_ItemLineTotal_DependsOnVatMode(bool includedVat, decimal totalAmount, decimal totalNet, string? error)
    {
        var model = Valid<TaxInvoiceViewModel>();
        // The two line totals are set apart so only one can match. In row one TotalNetAmount 999
        // is ignored with VAT excluded, because TotalAmount 280 equals 3 × 100 − 20. With VAT
        // included, row three passes with TotalNetAmount 280 and row four fails at 281.
        model.IncludedVAT = includedVat;
        model.ItemProducts![0].TotalAmount = totalAmount;
        model.ItemProducts[0].TotalNetAmount = totalNet;

        AssertResult(new TaxInvoiceViewModelValidator().Validate(model), error);
    }

    [Theory]
    [InlineData("TXID", "1234567890123", null)]
    [InlineData("TXID", "123456789012", "TXID, TaxID must be exactly 13")]
    [InlineData("nidn", "1234567890123", null)]
    [InlineData("NIDN", "12345678901234", "NIDN, TaxID must be exactly 13")]
    [InlineData("CCPT", "AB1234", null)]
    [InlineData("CCPT", "AB1234567", null)]
    [InlineData("CCPT", "1234567890123", "CCPT, TaxID must be 6 or 9")]
    [InlineData("XXXX", "1234567890123", "Invalid CustomerType")]
    [InlineData(null, "1234567890123", "Invalid CustomerType")]
    public void TaxInvoice_TaxIdLength_DependsOnCustomerType(string? customerType, string taxId, string? error)
    {
        // The customer type is matched without regard to case, as lowercase nidn passes. TXID and
        // NIDN need 13 characters and CCPT needs 6 or 9. An unknown or null type gives one
        // CustomerType error rather than a length error.
        var model = Valid<TaxInvoiceViewModel>();
        model.BuyerDetail!.CustomerType = customerType;
        model.BuyerDetail.TaxID = taxId;

        AssertResult(new TaxInvoiceViewModelValidator().Validate(model), error);
    }

    [Fact]
    public void TaxInvoice_MissingBuyerDetail_IsReported()
    {
        var model = Valid<TaxInvoiceViewModel>();
        // Removing BuyerDetail yields a single required error here, whereas the abbreviated kinds
        // start with BuyerDetail already null.
        model.BuyerDetail = null;

        AssertResult(new TaxInvoiceViewModelValidator().Validate(model), "BuyerDetail is required.");
    }

    [Theory]
    [InlineData("Invoice")]
    [InlineData("Receipt")]
    [InlineData("InvoiceAndTaxInvoice")]
    [InlineData("ReceiptAndTaxInvoice")]
    [InlineData("DeliveryOrderAndTaxInvoice")]
    public void InvoiceKinds_RejectReferenceDocument(string kind)
    {
        // Each kind maps to a closure over the with-reference flag, so the same pair of checks
        // runs for all five validators. The default arm covers DeliveryOrderAndTaxInvoice.
        Func<bool, ValidationResult> validate = kind switch
        {
            "Invoice" => withRef => new InvoiceViewModelValidator().Validate(WithRef(Valid<InvoiceViewModel>(), withRef)),
            "Receipt" => withRef => new ReceiptViewModelValidator().Validate(WithRef(Valid<ReceiptViewModel>(), withRef)),
            "InvoiceAndTaxInvoice" => withRef => new InvoiceAndTaxInvoiceViewModelValidator().Validate(WithRef(Valid<InvoiceAndTaxInvoiceViewModel>(), withRef)),
            "ReceiptAndTaxInvoice" => withRef => new ReceiptAndTaxInvoiceViewModelValidator().Validate(WithRef(Valid<ReceiptAndTaxInvoiceViewModel>(), withRef)),
            _ => withRef => new DeliveryOrderAndTaxInvoiceViewModelValidator().Validate(WithRef(Valid<DeliveryOrderAndTaxInvoiceViewModel>(), withRef)),
        };

        // The check without a reference proves the baseline passes for this model type. The single
        // error in the second check therefore comes from the reference alone.
        AssertResult(validate(false), null);
        AssertResult(validate(true), "ReferenceDocument must not be provided.");

        static T WithRef<T>(T m, bool withRef) where T : TaxInvoiceViewModel
        {
            // The reference is otherwise filled in, so the expected error is about its presence
            // rather than its contents.
            if (withRef) m.ReferenceDocument = new ReferenceDocumentViewModel { ReferenceNo = "R1", ReferenceCode = "388" };
            return m;
        }
    }

    // Abbreviated invoices carry no buyer or contact data.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void AbbreviatedKinds_RejectContactData(bool receipt)
    {
        // The change runs on a freshly built abbreviated model each call. The no-op call therefore
        // shows the baseline is valid before any field is added.
        Func<Action<TaxInvoiceViewModel>, ValidationResult> validate = receipt
            ? change => { var m = ValidAbbreviated<ReceiptAbbreviatedTaxInvoiceViewModel>(); change(m); return new ReceiptAbbreviatedTaxInvoiceViewModelValidator().Validate(m); }
            : change => { var m = ValidAbbreviated<AbbreviatedTaxInvoiceViewModel>(); change(m); return new AbbreviatedTaxInvoiceViewModelValidator().Validate(m); };

        AssertResult(validate(_ => { }), null);
        // One added contact field is enough to produce exactly one error.
        AssertResult(validate(m => m.Email = "buyer@example.com"), "Email must not be provided.");
    }

    [Theory]
    [InlineData("INV-000", "1234567890", null)]
    [InlineData("INV-000", "12345678901", "ReferenceCode must not exceed 10 characters.")]
    [InlineData("", "388", "ReferenceNo is required.")]
    public void ReferenceDocument_Rules(string referenceNo, string referenceCode, string? error)
    {
        // An empty ReferenceNo counts as missing. ReferenceCode passes at ten characters and fails
        // at eleven.
        var model = new ReferenceDocumentViewModel { ReferenceNo = referenceNo, ReferenceCode = referenceCode };

        AssertResult(new ReferenceDocumentViewModelValidator().Validate(model), error);
    }

    // Credit note: difference = OriginalAmount − TotalItemAmount (280).
    // Debit note: difference = GrandTotal (299.60) − OriginalAmount.
    [Theory]
    [InlineData(true, "1000", "720", null)]
    [InlineData(true, "1000", "200", "DifferenceAmount must be equal")]
    [InlineData(false, "200", "99.60", null)]
    [InlineData(false, "1000", "720", "DifferenceAmount must be equal to GrandTotal minus OriginalAmount.")]
    public void Notes_DifferenceAmountRule(bool credit, string original, string difference, string? error)
    {
        ValidationResult result;
        // Credit rows: 1000 − 280 = 720 passes and 200 does not. Debit rows: 299.60 − 200 = 99.60
        // passes, while 720 with OriginalAmount 1000 fails.
        if (credit)
        {
            var m = ValidNote<CreditNoteViewModel>();
            (m.OriginalAmount, m.DifferenceAmount) = (original, difference);
            result = new CreditNoteViewModelValidator().Validate(m);
        }
        else
        {
            var m = ValidNote<DebitNoteViewModel>();
            (m.OriginalAmount, m.DifferenceAmount) = (original, difference);
            result = new DebitNoteViewModelValidator().Validate(m);
        }

        AssertResult(result, error);
    }

    [Fact]
    public void DebitNote_RequiresReferenceDocument()
    {
        // Uses the amounts of the passing debit row, 200 and 99.60, so the null reference is the
        // only fault.
        var m = ValidNote<DebitNoteViewModel>();
        (m.OriginalAmount, m.DifferenceAmount, m.ReferenceDocument) = ("200", "99.60", null);

        AssertResult(new DebitNoteViewModelValidator().Validate(m), "ReferenceDocument is required.");
    }

    [Theory]
    [InlineData("none", null)]
    [InlineData("ItemProducts", "ItemProducts must not be provided.")]
    [InlineData("GrandTotal", "GrandTotal must not be provided.")]
    [InlineData("DifferenceAmount", "DifferenceAmount must not be provided.")]
    [InlineData("IncludedVAT", "IncludedVAT must not be provided or must be false.")]
    [InlineData("DisCount", "DisCount must not be provided.")]
    public void ReplacedTaxInvoice_RejectsAmounts(string field, string? error)
    {
        // Starts from a bare model holding only a seller key and document number, not the Valid
        // baseline, because this kind rejects the amounts Valid fills in.
        var m = new ReplacedTaxInvoiceViewModel { SellerKey = "0105551234567", DocumentNo = "INV-002" };
        // The "none" row sets nothing and proves the bare model passes. Each other row sets one
        // field, and IncludedVAT fails only when set to true.
        switch (field)
        {
            case "ItemProducts": m.ItemProducts = []; break; // an empty list still counts as provided
            case "GrandTotal": m.GrandTotal = "0"; break;
            case "DifferenceAmount": m.DifferenceAmount = "1"; break;
            case "IncludedVAT": m.IncludedVAT = true; break;
            case "DisCount": m.DisCount = 0; break; // any value, even zero
        }

        AssertResult(new ReplacedTaxInvoiceViewModelValidator().Validate(m), error);
    }

    [Theory]
    [InlineData("rd-conversation", true)]
    [InlineData("rd-no-conversation-no-end", false)]
    [InlineData("rd-dates", true)]
    [InlineData("handle", true)]
    [InlineData("handle-retry-0", false)]
    [InlineData("handle-no-message", false)]
    [InlineData("email", true)]
    [InlineData("email-blank-address", false)]
    public void Commands_IsValid(string scenario, bool expected)
    {
        var day = new DateTime(2025, 1, 2);
        // ProcessRDResponseCommand with a null conversation id and a null third argument fails,
        // yet an empty id with both dates passes. HandleRDResponseCommand fails on a third
        // argument of 0 or an empty message id. For the email report, whitespace alone counts as a
        // blank address.
        Command command = scenario switch
        {
            "rd-conversation" => new ProcessRDResponseCommand("conv-1", null, null),
            "rd-no-conversation-no-end" => new ProcessRDResponseCommand(null, day, null),
            "rd-dates" => new ProcessRDResponseCommand("", day, day),
            "handle" => new HandleRDResponseCommand("conv-1", "msg-1", 1, "0105551234567"),
            "handle-retry-0" => new HandleRDResponseCommand("conv-1", "msg-1", 0, "0105551234567"),
            "handle-no-message" => new HandleRDResponseCommand("conv-1", "", 1, "0105551234567"),
            "email" => new AddEmailDeliveryReportCommand("E1", "D1", "a@example.com", true),
            _ => new AddEmailDeliveryReportCommand("E1", "D1", "  ", true),
        };

        // ValidationResult is read after IsValid and must give the same outcome as the boolean it
        // returned.
        Assert.Equal(expected, command.IsValid());
        Assert.Equal(expected, command.ValidationResult.IsValid);
    }
}
