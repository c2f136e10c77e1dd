/*
 * Builds a trader registration command from an RDTraderRegistrationEvent or from its three values.
 * The command is checked by ProcessTraderRegisterValidation.
 */
using eTaxGo.Core.Domain.Events;
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Domain.Core.Commands;

namespace eTaxGo.Core.Domain.Commands;

public class ProcessTraderRegisterCommand : Command
{
    /// <summary>
    /// Copies TaxId, CompanyName and ProfileCode from the event. A null event throws
    /// NullReferenceException before the other constructor runs.
    /// </summary>
    public ProcessTraderRegisterCommand(RDTraderRegistrationEvent @event) 
        : this(@event.TaxId, @event.CompanyName, @event.ProfileCode)
    {
    }

    public ProcessTraderRegisterCommand(string taxId, string companyName, string profileCode)
    {
        TaxId = taxId;
        CompanyName = companyName;
        ProfileCode = profileCode;
    }

    public string TaxId { get; protected set; }
    public string CompanyName { get; protected set; }
    public string ProfileCode { get; protected set; }

    public override bool IsValid()
    {
        ValidationResult = new ProcessTraderRegisterValidation().Validate(this);
        return ValidationResult.IsValid;
    }
}
