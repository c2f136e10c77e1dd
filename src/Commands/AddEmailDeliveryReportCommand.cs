/*
 * Carries the data for recording one email delivery attempt. It identifies the document by eTax
 * number and document number, and IsValid runs AddEmailDeliveryReportValidation.
 */
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Domain.Core.Commands;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.Commands
{
    public class AddEmailDeliveryReportCommand : Command
    {
        public AddEmailDeliveryReportCommand(
            string eTaxNo, 
            string documentNo, 
            string emailAddress, 
            bool validate,
            string message = null,
            string jobOrderNo = null,
            int? resendRequestId = null)
        {
            ETaxNo = eTaxNo;
            DocumentNo = documentNo;
            EmailAddress = emailAddress;
            Validate = validate;
            Message = message;
            JobOrderNo = jobOrderNo;
            ResendRequestId = resendRequestId;
        }
        public string ETaxNo { get; protected set; }
        public string DocumentNo { get; protected set; }
        public string EmailAddress { get; protected set; }
        /// <summary>
        /// The handler turns true into QueuingSendEmail and false into ErrorSendEmail.
        /// </summary>
        public bool Validate { get; protected set; }
        public string Message { get; protected set; }
        public string JobOrderNo { get; protected set; }
        public int? ResendRequestId { get; protected set; }
        /// <summary>
        /// Unlike the other properties, this has a public setter and is not set by the constructor.
        /// A caller can set it so the handler skips the product lookup.
        /// </summary>
        public Product Product { get; set; }
        public override bool IsValid()
        {
            ValidationResult = new AddEmailDeliveryReportValidation().Validate(this);
            return ValidationResult.IsValid;
        }
    }
}
