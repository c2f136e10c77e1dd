/*
 * Checks a reference document: both ReferenceNo and ReferenceCode are required, and only
 * ReferenceCode has a length cap, of 10 characters.
 */
using eTaxGo.Core.Domain.ViewModels;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations;

public class ReferenceDocumentViewModelValidator : AbstractValidator<ReferenceDocumentViewModel>
{
    public ReferenceDocumentViewModelValidator()
    {
        RuleFor(x => x.ReferenceNo)
            .NotEmpty().WithMessage("ReferenceNo is required.");

        RuleFor(x => x.ReferenceCode)
            .NotEmpty().WithMessage("ReferenceCode is required.")
            .MaximumLength(10).WithMessage("ReferenceCode must not exceed 10 characters.");
    }
}
