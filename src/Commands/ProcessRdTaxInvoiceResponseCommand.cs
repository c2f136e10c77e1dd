/*
 * Wraps a single conversation id for processing a tax invoice response.
 */
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Domain.Core.Commands;

namespace eTaxGo.Core.Domain.Commands;

public class ProcessRdTaxInvoiceResponseCommand : Command
{
    public string ConversationId { get; protected set; }
    public ProcessRdTaxInvoiceResponseCommand(string conversationId)
    {
        ConversationId = conversationId;
    }

    /// <summary>
    /// Stores and returns the result of ProcessRdTaxInvoiceResponseValidation.
    /// </summary>
    public override bool IsValid()
    {
        ValidationResult = new ProcessRdTaxInvoiceResponseValidation().Validate(this);
        return ValidationResult.IsValid;
    }

}
