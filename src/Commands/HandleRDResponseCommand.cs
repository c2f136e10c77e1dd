/*
 * Carries a conversation id, a message id, a retry count and a company tax id, checked by
 * HandleRDResponseCommandValidation.
 */
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Domain.Core.Commands;

namespace eTaxGo.Core.Domain.Commands;

public class HandleRDResponseCommand : Command
{
    public HandleRDResponseCommand(string conversationId, string messageId, int retryCount, string companyTaxId)
    {
        ConversationId = conversationId;
        MessageId = messageId;
        RetryCount = retryCount;
        CompanyTaxId = companyTaxId;
    }

    public string ConversationId { get; set; }
    public string MessageId { get; set; }
    /// <summary>
    /// Taken from the caller as given. Nothing here increments it.
    /// </summary>
    public int RetryCount { get; set; }
    public string CompanyTaxId { get; set; }
    public override bool IsValid()
    {
        ValidationResult = new HandleRDResponseCommandValidation().Validate(this);
        return ValidationResult.IsValid;
    }
}
