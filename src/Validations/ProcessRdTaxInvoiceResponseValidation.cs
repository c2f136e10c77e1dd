/*
 * Accepts a ProcessRdTaxInvoiceResponseCommand only when its ConversationId is non-empty; no other
 * property is checked.
 */
using eTaxGo.Core.Domain.Commands;
using FluentValidation;

namespace eTaxGo.Core.Domain.Validations
{
    public class ProcessRdTaxInvoiceResponseValidation : AbstractValidator<ProcessRdTaxInvoiceResponseCommand>
    {
        public ProcessRdTaxInvoiceResponseValidation()
        {
            RuleFor(x => x.ConversationId).NotEmpty();
        }
    }
}
