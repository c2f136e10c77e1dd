/*
 * Holds the data sent to update an email template: its identity, two flags and a list of contents.
 */
using System.Collections.Generic;

namespace eTaxGo.Core.Domain.ViewModels
{
    public class UpdateEmailTemplateRequestViewModel
    {
        public string? TemplateId { get; set; }
        public string? TemplateName { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        /// <summary>
        /// Nullable, so a request may leave the contents out.
        /// </summary>
        public List<EmailTemplateContentViewModel>? Contents { get; set; }
    }
}
