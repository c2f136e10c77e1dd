/*
 * Carries the inputs for adding a transaction from a job task. These inputs are the task and its
 * template token, company, product and profile data, delivery contact details, file location
 * parts, and several flags and counters. String properties start as empty strings rather than
 * null. The object-typed properties stay null until a caller sets them.
 */
using eTaxGo.Domain.Core.Enums;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Core.Domain.DTOs
{
    public class AddTransactionByJobTaskDto
    {
        public JobTask JobTask { get; set; }
        public TemplateToken TemplateToken { get; set; }
        public string CreatedByUser { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string SmsTelNo { get; set; } = string.Empty;
        public string BasePath { get; set; } = string.Empty;
        public string DateFolder { get; set; } = string.Empty;
        /// <summary>
        /// Although the type is nullable, it starts as the enum's zero value and not as null, so a
        /// null check cannot tell an unset object from one that was left at that value.
        /// </summary>
        public DocumentDeliveryMethods? DeliveryMethod { get; set; } = default(DocumentDeliveryMethods);
        public Company Company { get; set; }
        public Product Product { get; set; }
        public string CompanyProfileCode { get; set; } = string.Empty;
        public string RefDocumentNo { get; set; } = string.Empty;
        public string GroupId { get; set; } = string.Empty;
        public List<CompanyProfile> CompanyProfiles { get; set; }
        public long DocOneIdStart { get; set; }
        public bool SkipSignPdfPrinting { get; set; }
        public Workings WorkingFlag { get; set; }
        public DeliveryModel Delivery { get; set; }
        public bool IsRevisExitDocument { get; set; }
        public bool IsDocOne { get; set; }
        public int DocOneIdUsedQty { get; set; }
    }
}
