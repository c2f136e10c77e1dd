/*
 * Search criteria for document files: free text, company, product, issue date, date cycle and file
 * extension, all passed as strings.
 */
namespace eTaxGo.Core.Domain.ViewModels.ETaxGoTone;
public class SearchDocFileDto
{
    public string Search { get; set; }
    public string CompanyCode { get; set; }
    public string ProductCode { get; set; }
    public string IssueDate { get; set; }
    public string DateCycle { get; set; }
    public string Extension { get; set; }
}
