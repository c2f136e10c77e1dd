/*
 * Requires CompanyCode, DateStart and DateEnd of a SendAllJobDetail to be non-empty; if the dates
 * are value types, NotEmpty also rejects their default value.
 */
using FluentValidation;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Validations
{
    public class SendAllJobDeatailValidation : AbstractValidator<SendAllJobDetail>
    {
        public SendAllJobDeatailValidation()
        {
            RuleFor(x => x.CompanyCode).NotEmpty();
            RuleFor(x => x.DateStart).NotEmpty();
            RuleFor(x => x.DateEnd).NotEmpty();
        }
    }
}
