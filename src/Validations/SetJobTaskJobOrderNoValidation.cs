/*
 * Validates a set-job-order command with FluentValidation. It rejects the command when ETaxNo or
 * JobOrderNo is null, empty or, for a string, only whitespace.
 */
using eTaxGo.Core.Domain.Commands;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations
{
    public class SetJobTaskJobOrderNoValidation : AbstractValidator<SetJobTaskJobOrderNoCommand>
    {
        public SetJobTaskJobOrderNoValidation()
        {
            RuleFor(x => x.ETaxNo).NotEmpty();
            RuleFor(x => x.JobOrderNo).NotEmpty();
        }
    }
}
