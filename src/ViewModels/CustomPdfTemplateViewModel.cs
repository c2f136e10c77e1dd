using eTaxGo.Core.Domain.Entities;


namespace eTaxGo.Core.Domain.ViewModels
{
    /// <summary>
    /// Carries a version number and content for each language.
    /// </summary>
    public class CustomPdfTemplateViewModel
    {
        public string TemplateId { get; set; }

        
        public string TemplateName { get; set; }

        
        public bool IsActive { get; set; }

        /// <summary>
        /// Whether this template is set as default
        /// </summary>
        
        public bool IsDefault { get; set; }

        
        public int Version { get; set; }

        /// <summary>
        /// Template content in each language
        /// </summary>
        
        public List<PdfTemplateContentViewModel> Contents { get; set; } = new();
    }

    /// <summary>
    /// RawContent may be null when a language has no content.
    /// </summary>
    public class PdfTemplateContentViewModel
    {
        /// <summary>
        /// Language ID (tax-thai or tax-english)
        /// </summary>
        public int LanguageId { get; set; }

        public string? RawContent { get; set; }
    }

    /// <summary>
    /// Response when template not found or not owned by company
    /// </summary>
    public class PdfTemplateNotFoundViewModel
    {
        /// <summary>
        /// Requested template ID
        /// </summary>
        public string? TemplateId { get; set; }

        /// <summary>
        /// Error message
        /// </summary>
        public string? Message { get; set; }
    }
}
