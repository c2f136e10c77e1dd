/*
 * Makes the date range of a ProcessRDResponseCommand conditional: when ConversationId is null or
 * empty, StartDate and EndDate must both be set, and when a ConversationId is given, neither date
 * is checked.
 */
using eTaxGo.Core.Domain.Commands;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations
{
    public class ProcessRDResponseCommandValidation : AbstractValidator<ProcessRDResponseCommand>
    {
        public ProcessRDResponseCommandValidation()
        {
            // IsNullOrEmpty treats a whitespace-only ConversationId as provided, so both date
            // rules are skipped for it.
            RuleFor(x => x.StartDate)
                .NotEmpty()
                .When(x => string.IsNullOrEmpty(x.ConversationId))
                .WithMessage("StartDate is required when ConversationId is not provided.");

            RuleFor(x => x.EndDate)
                .NotEmpty()
                .When(x => string.IsNullOrEmpty(x.ConversationId))
                .WithMessage("EndDate is required when ConversationId is not provided.");
        }
    }
}
