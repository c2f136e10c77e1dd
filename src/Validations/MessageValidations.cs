/*
 * FluentValidation rules that reject an email or SMS delivery report command unless its tax
 * number, document number and recipient email address or phone number are all present. NotEmpty
 * fails on null, empty or whitespace-only strings.
 */
using eTaxGo.Core.Domain.Commands;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations;
internal class AddEmailDeliveryReportValidation : AbstractValidator<AddEmailDeliveryReportCommand>
{
    public AddEmailDeliveryReportValidation()
    {
        RuleFor(x => x.ETaxNo).NotEmpty();
        RuleFor(x => x.DocumentNo).NotEmpty();
        RuleFor(x => x.EmailAddress).NotEmpty();
    }
}

internal class AddSmsDeliveryReportValidation : AbstractValidator<AddSmsDeliveryReportCommand>
{
    public AddSmsDeliveryReportValidation()
    {
        RuleFor(x => x.ETaxNo).NotEmpty();
        RuleFor(x => x.DocumentNo).NotEmpty();
        RuleFor(x => x.TelNo).NotEmpty();
    }
}
