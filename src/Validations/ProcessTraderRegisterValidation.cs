/*
 * Requires a ProcessTraderRegisterCommand to carry a non-empty TaxId and CompanyName; its other
 * properties pass without checks.
 */
using FluentValidation;
using eTaxGo.Core.Domain.Commands;

namespace eTaxGo.Core.Domain.Validations
{
    public class ProcessTraderRegisterValidation : AbstractValidator<ProcessTraderRegisterCommand>
    {
        public ProcessTraderRegisterValidation()
        {
            RuleFor(x => x.TaxId).NotEmpty();
            RuleFor(x => x.CompanyName).NotEmpty();
        }
    }
}
