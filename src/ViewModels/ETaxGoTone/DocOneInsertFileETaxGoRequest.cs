/*
 * Describes one file to insert: customer and product codes, optional job cycle date, issue date
 * and type code kept as strings, buyer name, file name, string file size, absolute path and
 * optional DocId.
 */
namespace eTaxGo.Core.Domain.ViewModels.ETaxGoTone;
public class DocOneInsertFileETaxGoRequest
{
    public string CustomerCode { get; set; }
    public string ProductCode { get; set; }
    public DateTime? JobCycle { get; set; }
    public string IssueDate { get; set; }
    public string TypeCode { get; set; }
    public string BuyerName { get; set; }
    public string FileName { get; set; }
    public string FileSize { get; set; }
    public string AbsolutePath { get; set; }
    public int? DocId { get; set; }
}
