/*
 * Validates a credit note by first applying the tax invoice rules to the whole model, then adding
 * the note's own fields. ReasonCode and Reason get length caps, and the reference document is
 * checked by its own validator. Three amount strings must be plain numbers, and a final rule ties
 * them together.
 */
using eTaxGo.Core.Domain.ViewModels;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations;

public class CreditNoteViewModelValidator : AbstractValidator<CreditNoteViewModel>
{
    public CreditNoteViewModelValidator()
    {
        RuleFor(x => x)
            .SetValidator(new TaxInvoiceViewModelValidator());

        // Reason and ReasonCode share the same shape: required, with ReasonCode capped at 10
        // characters and Reason at 200.
        RuleFor(x => x.ReasonCode)
            .NotEmpty().WithMessage("ReasonCode is required.")
            .MaximumLength(10).WithMessage("ReasonCode must not exceed 10 characters.");

        RuleFor(x => x.Reason)
            .NotEmpty().WithMessage("Reason is required.")
            .MaximumLength(200).WithMessage("Reason must not exceed 200 characters.");

        RuleFor(x => x.ReferenceDocument)
            .NotNull().WithMessage("ReferenceDocument is required.")
            .SetValidator(new ReferenceDocumentViewModelValidator());

        // The pattern takes digits with an optional fractional part, so "100.50" passes while
        // "-5", ".5" and "12." fail.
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

        // The rule checks the whole model because it compares several fields. For example,
        // OriginalAmount "1000" and TotalItemAmount "800" require DifferenceAmount 200, and
        // "200.00" also matches because decimals compare by value. If any of the three strings
        // fails TryParse, the rule fails. A valid note therefore needs OriginalAmount at least
        // TotalItemAmount, since the pattern rejects a negative difference.
        RuleFor(x => x)
            .Must(model =>
                decimal.TryParse(model.OriginalAmount, out var originalAmount) &&
                decimal.TryParse(model.TotalItemAmount, out var totalItemAmount) &&
                decimal.TryParse(model.DifferenceAmount, out var differenceAmount) &&
                differenceAmount == (originalAmount - totalItemAmount))
            .WithMessage("DifferenceAmount must be equal to OriginalAmount minus TotalItemAmount.");
    }
}
