/*
 * Adds PdfTemplateSetting lookups: all settings of a company profile, or one setting for a
 * document code keyed by profile id or by company code.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IPdfTemplateSettingRepository : IRepository<PdfTemplateSetting>
    {
        Task<List<PdfTemplateSetting>> GetByCompanyProfileIdAsync(string companyProfileId);
        Task<PdfTemplateSetting> GetByCompanyProfileIdAndDocumentCodeAsync(string companyProfileId, string documentCode);
        Task<PdfTemplateSetting> GetByCompanyCodeAndDocumentCodeAsync(string companyCode, string documentCode);
    }
}
