/*
 * Holds FluentValidation rules for several tax-invoice view models. Five validators share one
 * pattern: they run the whole object through a nested TaxInvoiceViewModelValidator and then also
 * require ReferenceDocument to be empty. The abbreviated validator has its own rules instead:
 * required seller and document fields, fields that must be absent, and amount strings checked with
 * a regex. Each line item is then passed to a DocumentValidators instance built with the parent's
 * IncludedVAT flag, and any item failures are added to the parent result.
 */
using FluentValidation;
using eTaxGo.Core.Domain.ViewModels;

namespace eTaxGo.Core.Domain.Validations
{
    #region InvoiceViewModelValidator

    public class InvoiceViewModelValidator : AbstractValidator<InvoiceViewModel>
    {
        public InvoiceViewModelValidator()
        {
            // Running the shared validator on the whole object applies the common tax-invoice
            // rules to this type, so this class only adds its own extra rule.
            RuleFor(x => x)
                .SetValidator(new TaxInvoiceViewModelValidator());

            // Empty() passes for null, an empty string, whitespace, an empty collection or a
            // default value, so any real reference document fails here.
            RuleFor(x => x.ReferenceDocument)
                .Empty()
                .WithMessage("ReferenceDocument must not be provided.");
        }
    }

    #endregion

    #region ReceiptViewModelValidator

    public class ReceiptViewModelValidator : AbstractValidator<ReceiptViewModel>
    {
        public ReceiptViewModelValidator()
        {
            RuleFor(x => x)
                .SetValidator(new TaxInvoiceViewModelValidator());

            RuleFor(x => x.ReferenceDocument)
                .Empty()
                .WithMessage("ReferenceDocument must not be provided.");
        }
    }

    #endregion

    #region InvoiceAndTaxInvoiceViewModelValidator

    public class InvoiceAndTaxInvoiceViewModelValidator : AbstractValidator<InvoiceAndTaxInvoiceViewModel>
    {
        public InvoiceAndTaxInvoiceViewModelValidator()
        {
            // rely on TaxInvoiceViewModelValidator by delegating via SetValidator
            RuleFor(x => x)
                .SetValidator(new TaxInvoiceViewModelValidator());

            RuleFor(x => x.ReferenceDocument)
                .Empty()
                .WithMessage("ReferenceDocument must not be provided.");
        }
    }

    #endregion

    #region ReceiptAndTaxInvoiceViewModelValidator

    public class ReceiptAndTaxInvoiceViewModelValidator : AbstractValidator<ReceiptAndTaxInvoiceViewModel>
    {
        public ReceiptAndTaxInvoiceViewModelValidator()
        {
            // rely on TaxInvoiceViewModelValidator by delegating via SetValidator
            RuleFor(x => x)
                .SetValidator(new TaxInvoiceViewModelValidator());

            RuleFor(x => x.ReferenceDocument)
                .Empty()
                .WithMessage("ReferenceDocument must not be provided.");
        }
    }

    #endregion
    
    #region DeliveryOrderAndTaxInvoiceViewModelValidator

    public class DeliveryOrderAndTaxInvoiceViewModelValidator : AbstractValidator<DeliveryOrderAndTaxInvoiceViewModel>
    {
        public DeliveryOrderAndTaxInvoiceViewModelValidator()
        {
            // rely on TaxInvoiceViewModelValidator by delegating via SetValidator
            RuleFor(x => x)
                .SetValidator(new TaxInvoiceViewModelValidator());

            RuleFor(x => x.ReferenceDocument)
                .Empty()
                .WithMessage("ReferenceDocument must not be provided.");
        }
    }

    #endregion
    
    #region AbbreviatedTaxInvoiceViewModelValidator

    public class AbbreviatedTaxInvoiceViewModelValidator : AbstractValidator<AbbreviatedTaxInvoiceViewModel>
    {
        public AbbreviatedTaxInvoiceViewModelValidator()
        {
            // Both checks run on the same value, so an empty SellerKey can report both the
            // required message and the length message. A 12-character key passes NotEmpty but
            // fails Length(13).
            RuleFor(x => x.SellerKey)
                .NotEmpty().WithMessage("SellerKey is required.")
                .Length(13).WithMessage("SellerKey must be exactly 13 characters.");
            
            RuleFor(x => x.BranchCode)
                .NotEmpty().WithMessage("BranchCode is required.")
                .Length(5).WithMessage("BranchCode must be exactly 5 characters.");

            RuleFor(x => x.DocumentNo)
                .NotEmpty().WithMessage("DocumentNo is required.");

            RuleFor(x => x.CreatedDate)
                .NotEmpty().WithMessage("CreatedDate is required.");

            RuleFor(x => x.IssueDateTime)
                .NotEmpty().WithMessage("IssueDateTime is required.");

            RuleFor(x => x.TemplateToken)
                .NotEmpty().WithMessage("TemplateToken is required.");

            // forbidden fields for Abbreviated type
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

            // The pattern needs one or more digits, optionally followed by a dot and more digits.
            // For example, "150" and "12.50" pass, while "-5", ".5", "12." and "1,000.00" fail.
            RuleFor(x => x.TotalItemAmount)
                .NotEmpty().WithMessage("TotalItemAmount is required.")
                .Matches(@"^[0-9]+(\.[0-9]+)?$").WithMessage("TotalItemAmount must be a valid number.");

            RuleFor(x => x.TaxBasisTotalAmount)
                .NotEmpty().WithMessage("TaxBasisTotalAmount is required.")
                .Matches(@"^[0-9]+(\.[0-9]+)?$").WithMessage("TaxBasisTotalAmount must be a valid number.");
            
            RuleFor(x => x.TaxTotalAmount)
                .NotEmpty().WithMessage("TaxTotalAmount is required.")
                .Matches(@"^[0-9]+(\.[0-9]+)?$").WithMessage("TaxTotalAmount must be a valid number.");

            RuleFor(x => x.GrandTotal)
                .NotEmpty().WithMessage("GrandTotal is required.")
                .Matches(@"^[0-9]+(\.[0-9]+)?$").WithMessage("GrandTotal must be a valid number.");

            // NotNull is used here rather than NotEmpty, so a zero or empty discount that is
            // present still passes.
            RuleFor(x => x.DisCount)
                .NotNull().WithMessage("DisCount is required.");

            // apply item-level validation using DocumentValidators
            RuleForEach(x => x.ItemProducts)
                .Custom((item, context) =>
                {
                    // The VAT mode comes from the parent document, not the item, and falls back to
                    // false when it cannot be read. Every item is therefore checked under the same
                    // VAT setting.
                    var includedVat = context.InstanceToValidate?.IncludedVAT ?? false;

                    // A new item validator is built for each item because its behaviour depends on
                    // the constructor argument.
                    var itemValidator = new DocumentValidators(includedVat);
                    var result = itemValidator.Validate(item);

                    if (!result.IsValid)
                    {
                        foreach (var failure in result.Errors)
                        {
                            // Copying each item failure into the parent context makes item errors
                            // part of this validator's single result.
                            context.AddFailure(failure);
                        }
                    }
                });
        }
    }

    #endregion
}
