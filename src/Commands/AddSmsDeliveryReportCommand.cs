/*
 * SMS counterpart of the email delivery report command. It carries a phone number instead of an
 * email address and is checked by AddSmsDeliveryReportValidation.
 */
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Domain.Core.Commands;

namespace eTaxGo.Core.Domain.Commands
{
    public class AddSmsDeliveryReportCommand : Command
    {
        /// <summary>
        /// Only the first four arguments are required. Message, jobOrderNo and resendRequestId
        /// default to null.
        /// </summary>
        public AddSmsDeliveryReportCommand(
            string eTaxNo, 
            string documentNo, 
            string telNo,
            bool validate,
            string message = null,
            string jobOrderNo = null,
            int? resendRequestId = null)
        {
            ETaxNo = eTaxNo;
            DocumentNo = documentNo;
            TelNo = telNo;
            Validate = validate;
            Message = message;
            JobOrderNo = jobOrderNo;
            ResendRequestId = resendRequestId;
        }

        public string ETaxNo { get; protected set; }
        public string DocumentNo { get; protected set; }
        public string TelNo { get; protected set; }
        public bool Validate { get; protected set; }
        public string Message { get; protected set; }
        public string JobOrderNo { get; protected set; }
        public int? ResendRequestId { get; protected set; }
        
        /// <summary>
        /// Stores the validation result on the command before returning whether it passed.
        /// </summary>
        public override bool IsValid()
        {
            ValidationResult = new AddSmsDeliveryReportValidation().Validate(this);
            return ValidationResult.IsValid;
        }
    }
}
