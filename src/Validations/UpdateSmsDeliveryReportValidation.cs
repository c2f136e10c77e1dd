/*
 * Validates an SMS delivery report update. The job order number, document number, conversation id
 * and phone number must all be non-empty, and IsSuccess must not be null.
 */
using eTaxGo.Core.Domain.Commands;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations
{
    internal class UpdateSmsDeliveryReportValidation : AbstractValidator<UpdateSmsDeliveryReportCommand>
    {
        public UpdateSmsDeliveryReportValidation()
        {
            RuleFor(x => x.JobOrderNo).NotEmpty();
            RuleFor(x => x.DocumentNo).NotEmpty();
            RuleFor(x => x.ConversationId).NotEmpty();
            RuleFor(x => x.TelNo).NotEmpty();
            // NotNull is used because NotEmpty fails on a type's default value and would reject
            // false when IsSuccess is a bool.
            RuleFor(x => x.IsSuccess).NotNull();
        }
    }
}
