/*
 * Validates a replacement tax invoice by requiring that item lines and all amount fields stay
 * absent. IncludedVAT must be false.
 */
using eTaxGo.Core.Domain.ViewModels;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations;

public class ReplacedTaxInvoiceViewModelValidator : AbstractValidator<ReplacedTaxInvoiceViewModel>
{
    public ReplacedTaxInvoiceViewModelValidator()
    {
        // The items must be null itself. An empty list fails here, because Must tests for null
        // only.
        RuleFor(x => x.ItemProducts)
            .Must(items => items == null)
            .WithMessage("ItemProducts must not be provided. It should be null.");

        // Each amount field must be left empty, so any value supplied fails its own rule.
        RuleFor(x => x.TotalItemAmount)
            .Empty()
            .WithMessage("TotalItemAmount must not be provided.");

        RuleFor(x => x.TaxBasisTotalAmount)
            .Empty()
            .WithMessage("TaxBasisTotalAmount must not be provided.");

        RuleFor(x => x.TaxTotalAmount)
            .Empty()
            .WithMessage("TaxTotalAmount must not be provided.");

        RuleFor(x => x.GrandTotal)
            .Empty()
            .WithMessage("GrandTotal must not be provided.");

        RuleFor(x => x.OriginalAmount)
            .Empty()
            .WithMessage("OriginalAmount must not be provided.");

        RuleFor(x => x.DifferenceAmount)
            .Empty()
            .WithMessage("DifferenceAmount must not be provided.");

        RuleFor(x => x.IncludedVAT)
            .Equal(false)
            .WithMessage("IncludedVAT must not be provided or must be false.");

        // Null() rejects any value at all, not only non-empty ones.
        RuleFor(x => x.DisCount)
            .Null()
            .WithMessage("DisCount must not be provided.");
    }
}
