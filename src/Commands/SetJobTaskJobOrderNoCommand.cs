/*
 * Carries an eTax number and the job order number to assign to it.
 */
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Domain.Core.Commands;

namespace eTaxGo.Core.Domain.Commands
{
    public class SetJobTaskJobOrderNoCommand : Command
    {
        public SetJobTaskJobOrderNoCommand(string eTaxNo, string jobOrderNo)
        { 
            ETaxNo = eTaxNo;
            JobOrderNo = jobOrderNo;
        }

        public string ETaxNo { get; protected set; }
        public string JobOrderNo { get; protected set; }
        
        /// <summary>
        /// Stores the SetJobTaskJobOrderNoValidation result before returning whether it passed.
        /// </summary>
        public override bool IsValid()
        {
            ValidationResult = new SetJobTaskJobOrderNoValidation().Validate(this);
            return ValidationResult.IsValid;
        }
    }
}
