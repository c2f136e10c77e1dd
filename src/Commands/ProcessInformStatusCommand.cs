/*
 * Turns an RDInformStatusEvent, or the same four values given directly, into a command. The
 * command is checked by ProcessInformStatusValidation.
 */
using eTaxGo.Core.Domain.Events;
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Domain.Core.Commands;

namespace eTaxGo.Core.Domain.Commands;

public class ProcessInformStatusCommand : Command
{
    /// <summary>
    /// Copies TaxId, CompanyName, Message and ProfileCode from the event through the four-argument
    /// constructor. A null event throws NullReferenceException.
    /// </summary>
    public ProcessInformStatusCommand(RDInformStatusEvent @event)
    : this(@event.TaxId, @event.CompanyName, @event.Message, @event.ProfileCode)
    {
    }
    public ProcessInformStatusCommand(string taxId, string companyName, string message, string profileCode)
    {
        TaxId = taxId;
        CompanyName = companyName;
        Message = message;
        ProfileCode = profileCode;
    }
    public string TaxId { get; protected set; }
    public string CompanyName { get; protected set; }
    public string Message { get; protected set; }
    public string ProfileCode { get; protected set; }

    public override bool IsValid()
    {
        ValidationResult = new ProcessInformStatusValidation().Validate(this);
        return ValidationResult.IsValid;
    }
}
