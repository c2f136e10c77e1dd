/*
 * Checks a HandleRDResponseCommand: ConversationId and MessageId must be non-empty, and RetryCount
 * must be at least 1, so zero or negative counts fail.
 */
using eTaxGo.Core.Domain.Commands;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations
{
    public class HandleRDResponseCommandValidation : AbstractValidator<HandleRDResponseCommand>
    {
        public HandleRDResponseCommandValidation()
        {
            RuleFor(x => x.ConversationId).NotEmpty();
            RuleFor(x => x.MessageId).NotEmpty();
            RuleFor(x => x.RetryCount).GreaterThanOrEqualTo(1);
        }
    }
}
