/*
 * Validates a whole tax invoice: seller and branch codes of fixed length, required dates, contacts
 * and template token, amount fields held as plain unsigned decimal strings, and buyer details
 * whose checks run only when BuyerDetail is present. The buyer's TaxID length depends on
 * CustomerType. Each line item is handed to DocumentValidators with the invoice's IncludedVAT
 * flag, and its failures are merged into this result.
 */
using eTaxGo.Core.Domain.ViewModels;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations
{
    public class TaxInvoiceViewModelValidator : AbstractValidator<TaxInvoiceViewModel>
    {
        public TaxInvoiceViewModelValidator()
        {
            // An empty string fails both NotEmpty and Length and gives two messages, while null
            // fails only NotEmpty, since the length check lets null through.
            RuleFor(x => x.SellerKey)
                .NotEmpty().WithMessage("SellerKey is required.")
                .Length(13).WithMessage("SellerKey must be exactly 13 characters.");

            RuleFor(x => x.BranchCode)
                .NotEmpty().WithMessage("BranchCode is required.")
                .Length(5).WithMessage("BranchCode must be exactly 5 characters.");

            RuleFor(x => x.CreatedDate)
                .NotEmpty().WithMessage("CreatedDate is required.");

            RuleFor(x => x.IssueDateTime)
                .NotEmpty().WithMessage("IssueDateTime is required.");

            RuleFor(x => x.TemplateToken)
                .NotEmpty().WithMessage("TemplateToken is required.");

            // A null BuyerDetail is reported only here; the When guards switch off the BuyerDetail
            // rules below.
            RuleFor(x => x.BuyerDetail)
                .NotNull().WithMessage("BuyerDetail is required.");

            RuleFor(x => x.Mobile)
                .NotEmpty().WithMessage("Mobile is required.");

            RuleFor(x => x.Email)
                .NotEmpty().WithMessage("Email is required.");

            // The pattern accepts digits with an optional fraction, so "1234.50" passes while
            // "-5", "1,000", ".5" and "5." fail.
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

            // Only null is rejected here; DisCount gets no format check.
            RuleFor(x => x.DisCount)
                .NotNull().WithMessage("DisCount is required.");

            // The trailing When covers both NotEmpty and Must, so none of this runs without a
            // BuyerDetail.
            RuleFor(x => x.BuyerDetail.TaxID)
                .NotEmpty().WithMessage("TaxID is required.")
                .Must((model, taxId) =>
                {
                    // A missing CustomerType fails whatever the TaxID is.
                    if (string.IsNullOrEmpty(model.BuyerDetail.CustomerType))
                        return false;

                    // CustomerType is upper-cased, so the match ignores case: company and person
                    // IDs need 13 characters, foreigner IDs need 6 or 9 (a 7-character ID fails),
                    // and any other type fails.
                    return model.BuyerDetail.CustomerType.ToUpper() switch
                    {
                        TaxIdSchemeId.Company => taxId?.Length == 13,
                        TaxIdSchemeId.Person => taxId?.Length == 13,
                        TaxIdSchemeId.Foreigner => taxId?.Length == 6 || taxId?.Length == 9,
                        _ => false,
                    };
                })
                .WithMessage(model =>
                    model.BuyerDetail.CustomerType?.ToUpper() switch
                    {
                        TaxIdSchemeId.Company => "For CustomerType TXID, TaxID must be exactly 13 characters.",
                        TaxIdSchemeId.Person => "For CustomerType NIDN, TaxID must be exactly 13 characters.",
                        TaxIdSchemeId.Foreigner => "For CustomerType CCPT, TaxID must be 6 or 9 characters.",
                        _ => "Invalid CustomerType or TaxID format."
                    }).When(x => x.BuyerDetail != null);

            RuleFor(x => x.BuyerDetail.CustomerName)
                .NotEmpty().WithMessage("CustomerName is required.").When(x => x.BuyerDetail != null);

            RuleFor(x => x.BuyerDetail.Address)
                .NotEmpty().WithMessage("Address is required.").When(x => x.BuyerDetail != null);

            RuleFor(x => x.BuyerDetail.Province)
                .NotEmpty().WithMessage("Province is required.").When(x => x.BuyerDetail != null);

            RuleFor(x => x.BuyerDetail.District)
                .NotEmpty().WithMessage("District is required.").When(x => x.BuyerDetail != null);

            RuleFor(x => x.BuyerDetail.SubDistrict)
                .NotEmpty().WithMessage("SubDistrict is required.").When(x => x.BuyerDetail != null);

            RuleFor(x => x.BuyerDetail.PostCode)
                .NotEmpty().WithMessage("PostCode is required.").When(x => x.BuyerDetail != null);

            // Each item gets a fresh DocumentValidators built with the invoice's IncludedVAT,
            // which defaults to false when the instance is null, so items are then checked against
            // TotalAmount.
            RuleForEach(x => x.ItemProducts).Custom((item, context) =>
            {
                var includedVAT = context.InstanceToValidate?.IncludedVAT ?? false;
                var itemValidator = new DocumentValidators(includedVAT);
                var result = itemValidator.Validate(item);
                if (!result.IsValid)
                {
                    // Every item failure is copied into this invoice's result, so one Validate
                    // call reports header and item errors together.
                    foreach (var failure in result.Errors)
                        context.AddFailure(failure);
                }
            });
        }
    }
}
