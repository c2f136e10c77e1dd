/*
 * Reports whether adding a transaction succeeded, with a message that defaults to empty.
 */
namespace eTaxGo.Core.Domain.DTOs
{
    public class AddTransactionByJobTaskResultDto
    {
        public bool IsSuccess { get; set; }
        public string Message { get; set; } = string.Empty;
    }
}
