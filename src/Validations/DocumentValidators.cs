/*
 * Checks one invoice line item: quantity, price and discount must not be negative, the VAT
 * percentage must be from 0 to 100, product code and name are required, and the line amount must
 * match a stored total. The constructor flag is fixed for each validator instance and picks which
 * stored total the line amount is compared against.
 */
using eTaxGo.Core.Domain.ViewModels;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations
{
    public class DocumentValidators : AbstractValidator<TaxInvoiceItemViewModel>
    {
        private readonly bool _includedVAT;

        public DocumentValidators(bool includedVAT)
        {
            _includedVAT = includedVAT;

            RuleFor(x => x.Quantity).GreaterThanOrEqualTo(0).WithMessage("Quantity cannot be negative.");
            RuleFor(x => x.PricePerItem).GreaterThanOrEqualTo(0).WithMessage("PricePerItem cannot be negative.");
            RuleFor(x => x.Discount).GreaterThanOrEqualTo(0).WithMessage("Discount cannot be negative.");
            RuleFor(x => x.PercentVAT).InclusiveBetween(0, 100).WithMessage("PercentVAT must be between 0 and 100.");
            RuleFor(x => x.ProductCode).NotEmpty().WithMessage("ProductCode is required.");
            RuleFor(x => x.ProductName).NotEmpty().WithMessage("ProductName is required.");

            RuleFor(x => x).Custom((item, context) =>
            {
                // For example, 3 items at 10 with a discount of 5 give 25; the checks below use !=
                // with no tolerance, so any difference fails, even one from rounding.
                var expectedLineAmount = item.Quantity * item.PricePerItem - item.Discount;

                // When VAT is included the amount must equal TotalNetAmount; otherwise it must
                // equal TotalAmount.
                if (_includedVAT)
                {
                    if (expectedLineAmount != item.TotalNetAmount)
                    {
                        context.AddFailure(
                            $"Item {item.ProductCode}: The calculated amount ({expectedLineAmount}) does not match AmountWithVatAndExclusion ({item.TotalNetAmount}).");
                    }
                }
                else
                {
                    if (expectedLineAmount != item.TotalAmount)
                    {
                        context.AddFailure(
                            $"Item {item.ProductCode}: The calculated amount ({expectedLineAmount}) does not match VatCalculationResult ({item.TotalAmount}).");
                    }
                }
            });
        }
    }
}
