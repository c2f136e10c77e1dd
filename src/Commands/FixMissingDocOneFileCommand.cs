/*
 * Names one document by eTax number and document number for a repair command.
 */
using eTaxGo.Domain.Core.Commands;

namespace eTaxGo.Core.Domain.Commands
{
    public class FixMissingDocOneFileCommand : Command
    {
        public FixMissingDocOneFileCommand(string eTaxNo, string documentNo)
        { 
            ETaxNo = eTaxNo;
            DocumentNo = documentNo;
        }
        public string ETaxNo { get; set; }
        public string DocumentNo { get; set; }
        /// <summary>
        /// Does not set ValidationResult. It returns false when either value is null or empty.
        /// </summary>
        public override bool IsValid()
        {
            if (string.IsNullOrEmpty(ETaxNo) || string.IsNullOrEmpty(DocumentNo))
            {
                return false;
            }
            return true;
        }
    }
}
