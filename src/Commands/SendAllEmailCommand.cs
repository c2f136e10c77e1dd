/*
 * Wraps a SendAllJobDetail request so it can be sent as a command.
 */
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Domain.Core.Commands;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Commands;

public class SendAllEmailCommand : Command
{
    public SendAllEmailCommand(SendAllJobDetail request)
    {
        Command = request;
    }
    public SendAllJobDetail Command { get; set; }

    /// <summary>
    /// Validates the wrapped request, not the command itself, and leaves ValidationResult unset.
    /// </summary>
    public override bool IsValid()
    {
        return new SendAllJobDeatailValidation().Validate(Command).IsValid;
    }

}
