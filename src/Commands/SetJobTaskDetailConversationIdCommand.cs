/*
 * Carries the eTax number, conversation id and document number used to attach a conversation id to
 * a job task detail.
 */
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Domain.Core.Commands;

namespace eTaxGo.Core.Domain.Commands
{
    public class SetJobTaskDetailConversationIdCommand : Command
    {
        /// <summary>
        /// Takes conversationId before documentNo, so positional callers must keep this order.
        /// </summary>
        public SetJobTaskDetailConversationIdCommand(string eTaxNo, string conversationId, string documentNo)
        { 
            ETaxNo = eTaxNo;
            ConversationId = conversationId;
            DocumentNo = documentNo;
        }

        public string ETaxNo { get; protected set; }
        public string ConversationId { get; protected set; }
        public string DocumentNo { get; protected set; }
        
        public override bool IsValid()
        {
            ValidationResult = new SetJobTaskDetailConversationIdValidation().Validate(this);
            return ValidationResult.IsValid;
        }
    }
}
