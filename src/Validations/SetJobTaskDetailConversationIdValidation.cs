/*
 * Accepts a SetJobTaskDetailConversationIdCommand only when ETaxNo, ConversationId and DocumentNo
 * are all non-empty, each failing separately with FluentValidation's default message.
 */
using eTaxGo.Core.Domain.Commands;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations
{
    public class SetJobTaskDetailConversationIdValidation : AbstractValidator<SetJobTaskDetailConversationIdCommand>
    {
        public SetJobTaskDetailConversationIdValidation()
        {
            RuleFor(x => x.ETaxNo).NotEmpty();
            RuleFor(x => x.ConversationId).NotEmpty();
            RuleFor(x => x.DocumentNo).NotEmpty();
        }
    }
}
