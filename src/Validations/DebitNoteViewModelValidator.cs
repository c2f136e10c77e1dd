/*
 * Validates a debit note in the same way: the tax invoice rules run over the whole model, then the
 * reason, the reference document and the amount fields are checked. The cross-field rule here
 * measures the difference against GrandTotal rather than TotalItemAmount.
 */
using eTaxGo.Core.Domain.ViewModels;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations;

public class DebitNoteViewModelValidator : AbstractValidator<DebitNoteViewModel>
{
    public DebitNoteViewModelValidator()
    {
        RuleFor(x => x)
            .SetValidator(new TaxInvoiceViewModelValidator());

        RuleFor(x => x.ReasonCode)
            .NotEmpty().WithMessage("ReasonCode is required.")
            .MaximumLength(10).WithMessage("ReasonCode must not exceed 10 characters.");

        RuleFor(x => x.Reason)
            .NotEmpty().WithMessage("Reason is required.")
            .MaximumLength(200).WithMessage("Reason must not exceed 200 characters.");


        // NotNull comes first so that a missing reference document reports its own message.
        RuleFor(x => x.ReferenceDocument)
            .NotNull().WithMessage("ReferenceDocument is required.")
            .SetValidator(new ReferenceDocumentViewModelValidator());

        // Amounts are strings that must be unsigned decimals, with digits and an optional
        // fractional part, so "-5" is rejected.
        RuleFor(x => x.OriginalAmount)
            .NotEmpty().WithMessage("OriginalAmount is required.")
            .Matches(@"^[0-9]+(\.[0-9]+)?$")
            .WithMessage("OriginalAmount must contain only numbers.");

        RuleFor(x => x.DifferenceAmount)
            .NotEmpty().WithMessage("DifferenceAmount is required.")
            .Matches(@"^[0-9]+(\.[0-9]+)?$")
            .WithMessage("DifferenceAmount must contain only numbers.");

        RuleFor(x => x.GrandTotal)
            .NotEmpty().WithMessage("GrandTotal is required.")
            .Matches(@"^[0-9]+(\.[0-9]+)?$")
            .WithMessage("GrandTotal must contain only numbers.");

        // For example, GrandTotal "1200" and OriginalAmount "1000" require DifferenceAmount 200.
        // Any unparsable value among the three fails the rule. Since the difference cannot be
        // negative under the pattern above, a valid note needs GrandTotal at least OriginalAmount.
        RuleFor(x => x)
            .Must(model =>
                decimal.TryParse(model.OriginalAmount, out var originalAmount) &&
                decimal.TryParse(model.GrandTotal, out var grandTotal) &&
                decimal.TryParse(model.DifferenceAmount, out var differenceAmount) &&
                differenceAmount == (grandTotal - originalAmount))
            .WithMessage("DifferenceAmount must be equal to GrandTotal minus OriginalAmount.");
    }
}
