/*
 * Carries a conversation id with an optional date range, checked by
 * ProcessRDResponseCommandValidation.
 */
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Domain.Core.Commands;

namespace eTaxGo.Core.Domain.Commands;
public class ProcessRDResponseCommand : Command
{
    public ProcessRDResponseCommand(string conversationId, DateTime? startDate, DateTime? endDate)
    {
        ConversationId = conversationId;
        StartDate = startDate;
        EndDate = endDate;
    }

    public string ConversationId { get; set; }
    /// <summary>
    /// Both bounds are nullable, so either end of the range may be left open.
    /// </summary>
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public override bool IsValid()
    {
        ValidationResult = new ProcessRDResponseCommandValidation().Validate(this);
        return ValidationResult.IsValid;
    }
}
