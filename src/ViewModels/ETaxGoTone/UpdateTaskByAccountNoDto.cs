/*
 * Sets a status id on the task found by account and document number.
 */
namespace eTaxGo.Core.Domain.ViewModels.ETaxGoTone;

public class UpdateTaskByAccountNoDto
{
    public int StatusId { get; set; }
    public string AccountNo { get; set; }
    public string DocumentNo { get; set; }
}
