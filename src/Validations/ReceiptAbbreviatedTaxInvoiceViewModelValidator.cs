/*
 * Validates a receipt-style abbreviated tax invoice model: seller, document and amount fields are
 * required, while buyer, contact and reference fields must be left empty. Each entry in
 * ItemProducts is checked by a DocumentValidators instance built with the parent's IncludedVAT
 * flag, and that validator's errors are copied into this model's result.
 */
using FluentValidation;
using eTaxGo.Core.Domain.ViewModels;

namespace eTaxGo.Core.Domain.Validations;

public class ReceiptAbbreviatedTaxInvoiceViewModelValidator : AbstractValidator<ReceiptAbbreviatedTaxInvoiceViewModel>
{
    public ReceiptAbbreviatedTaxInvoiceViewModelValidator()
    {
        // Each WithMessage belongs to the rule just before it: a null key gets only the required
        // message, because Length passes on null, while a 12-character key gets the length
        // message.
        RuleFor(x => x.SellerKey)
            .NotEmpty()
            .WithMessage("SellerKey is required.")
            .Length(13)
            .WithMessage("SellerKey must be exactly 13 characters.");

        RuleFor(x => x.BranchCode)
            .NotEmpty()
            .WithMessage("BranchCode is required.")
            .Length(5)
            .WithMessage("BranchCode must be exactly 5 characters.");

        RuleFor(x => x.DocumentNo)
            .NotEmpty()
            .WithMessage("DocumentNo is required.");

        RuleFor(x => x.CreatedDate)
            .NotEmpty()
            .WithMessage("CreatedDate is required.");

        RuleFor(x => x.IssueDateTime)
            .NotEmpty()
            .WithMessage("IssueDateTime is required.");

        RuleFor(x => x.TemplateToken)
            .NotEmpty()
            .WithMessage("TemplateToken is required.");

        // Empty inverts NotEmpty here: null or empty values pass, and any supplied value fails.
        RuleFor(x => x.ReferenceDocument)
            .Empty()
            .WithMessage("ReferenceDocument must not be provided.");

        RuleFor(x => x.BuyerDetail)
            .Empty()
            .WithMessage("BuyerDetail must not be provided.");

        RuleFor(x => x.Mobile)
            .Empty()
            .WithMessage("Mobile must not be provided.");

        RuleFor(x => x.Email)
            .Empty()
            .WithMessage("Email must not be provided.");

        // The pattern accepts plain digits with an optional fractional part: "100" and "100.50"
        // pass, while "-5", "1,000", ".5" and "5." fail.
        RuleFor(x => x.TotalItemAmount)
            .NotEmpty()
            .WithMessage("TotalItemAmount is required.")
            .Matches(@"^[0-9]+(\.[0-9]+)?$")
            .WithMessage("TotalItemAmount must be a valid number.");

        RuleFor(x => x.TaxBasisTotalAmount)
            .NotEmpty()
            .WithMessage("TaxBasisTotalAmount is required.")
            .Matches(@"^[0-9]+(\.[0-9]+)?$")
            .WithMessage("TaxBasisTotalAmount must be a valid number.");

        RuleFor(x => x.TaxTotalAmount)
            .NotEmpty()
            .WithMessage("TaxTotalAmount is required.")
            .Matches(@"^[0-9]+(\.[0-9]+)?$")
            .WithMessage("TaxTotalAmount must be a valid number.");

        RuleFor(x => x.GrandTotal)
            .NotEmpty()
            .WithMessage("GrandTotal is required.")
            .Matches(@"^[0-9]+(\.[0-9]+)?$")
            .WithMessage("GrandTotal must be a valid number.");

        // NotNull is used rather than NotEmpty, so a zero or empty DisCount still passes.
        RuleFor(x => x.DisCount)
            .NotNull()
            .WithMessage("DisCount is required.");

        // Validate items in array
        RuleForEach(x => x.ItemProducts)
            .Custom((item, context) =>
            {
                // A new item validator is built for every element, and a missing parent counts as
                // VAT not included.
                var validator = new DocumentValidators(context.InstanceToValidate?.IncludedVAT == true);
                var result = validator.Validate(item);
                if (!result.IsValid)
                {
                    foreach (var error in result.Errors)
                    {
                        // A valid item adds nothing, and each failure of an invalid item is added,
                        // so one bad item can report several errors.
                        context.AddFailure(error);
                    }
                }
            });
    }
}
