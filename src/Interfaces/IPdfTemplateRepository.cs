/*
 * Adds PdfTemplate lookups by company code, and active content by template id and language;
 * companyCode is optional.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IPdfTemplateRepository : IRepository<PdfTemplate>
    {
        Task<List<PdfTemplate>> GetByCompanyCodeAsync(string companyCode);
        Task<PdfTemplateContent> GetActiveTemplateContentByTemplateIdAndLanguageAsync(int templateId, string languageCode, string? companyCode = null);
    }
}
