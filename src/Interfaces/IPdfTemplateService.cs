/*
 * Manages PDF templates through view models: listing them, reading them by string id, creating and
 * updating them, and reading or updating a company profile's template settings.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IPdfTemplateService
    {
        Task<List<PdfTemplateListViewModel>> GetAllPdfTemplatesAsync();
        Task<CustomPdfTemplateViewModel> GetPdfTemplateByIdAsync(string templateId);
        Task<CustomPdfTemplateViewModel> CreatePdfTemplateAsync(CreatePdfTemplateViewModel createModel);
        /// <summary>
        /// The update returns a dedicated response view model rather than the template view model
        /// that create returns.
        /// </summary>
        Task<UpdatePdfTemplateResponseViewModel> UpdatePdfTemplateAsync(string templateId, UpdatePdfTemplateViewModel updateModel);
        Task<PdfTemplateSettingsResponseViewModel> GetPdfTemplateSettingsAsync(string companyProfileId);
        Task<PdfTemplateSettingsUpdateResponseViewModel> UpdatePdfTemplateSettingsAsync(string companyProfileId, PdfTemplateSettingsRequestViewModel request);
    }
}
