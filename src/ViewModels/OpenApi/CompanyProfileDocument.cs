/*
 * A company profile file carried as Base64 content with its name, extension and content type.
 */
namespace eTaxGo.Core.Domain.ViewModels.OpenApi;

public class CompanyProfileDocument
{
    public string FileName { get; set; }
    public string Base64 { get; set; }
    public string Extension { get; set; }
    public string ContentType { get; set; }
}
