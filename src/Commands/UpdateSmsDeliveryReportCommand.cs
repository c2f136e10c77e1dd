/*
 * Carries the outcome of one SMS delivery, identified by job order number, document number,
 * conversation id and phone number. The command is checked by UpdateSmsDeliveryReportValidation.
 */
using eTaxGo.Core.Domain.Validations;
using eTaxGo.Domain.Core.Commands;

namespace eTaxGo.Core.Domain.Commands
{
    public class UpdateSmsDeliveryReportCommand : Command
    {
        /// <summary>
        /// Message is the only optional argument and defaults to null. All five identifying values
        /// and IsSuccess must be passed.
        /// </summary>
        public UpdateSmsDeliveryReportCommand(
            string jobOrderNo, 
            string documentNo, 
            string conversationId, 
            string telNo,
            bool isSuccess,
            string message = null)
        {
            JobOrderNo = jobOrderNo;
            DocumentNo = documentNo;
            ConversationId = conversationId;
            TelNo = telNo;
            IsSuccess = isSuccess;
            Message = message;
        }
        public string JobOrderNo { get; protected set; }
        public string DocumentNo { get; protected set; }
        public string ConversationId { get; protected set; }
        public string TelNo { get; protected set; }
        /// <summary>
        /// Reports whether the delivery succeeded. Message holds any accompanying text.
        /// </summary>
        public bool IsSuccess { get; protected set; }
        public string Message { get; protected set; }
        public override bool IsValid()
        {
            ValidationResult = new UpdateSmsDeliveryReportValidation().Validate(this);
            return ValidationResult.IsValid;
        }
    }
}
