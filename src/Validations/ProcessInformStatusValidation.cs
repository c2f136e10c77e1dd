/*
 * Requires a ProcessInformStatusCommand to carry a non-empty TaxId, CompanyName and Message, each
 * failing separately with FluentValidation's default message.
 */
using FluentValidation;
using eTaxGo.Core.Domain.Commands;

namespace eTaxGo.Core.Domain.Validations
{
    public class ProcessInformStatusValidation : AbstractValidator<ProcessInformStatusCommand>
    {
        public ProcessInformStatusValidation()
        {
            RuleFor(x => x.TaxId).NotEmpty();
            RuleFor(x => x.CompanyName).NotEmpty();
            RuleFor(x => x.Message).NotEmpty();
        }
    }
}
