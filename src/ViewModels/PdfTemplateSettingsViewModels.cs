/*
 * Request and response shapes for PDF template management. Create and update payloads carry a
 * name, an active flag and raw content per language. The settings pair maps ten document kinds to
 * string values under fixed JSON names through Newtonsoft's JsonProperty. No logic lives here; the
 * types only fix the shapes that are read and written.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace eTaxGo.Core.Domain.ViewModels
{
    /// <summary>
    /// Contents starts as an empty list, so code can add entries to a newly constructed instance
    /// without a null check.
    /// </summary>
    public class CreatePdfTemplateViewModel
    {
        public string TemplateName { get; set; }
        public bool IsActive { get; set; }
        public List<CreatePdfTemplateContentViewModel> Contents { get; set; } =
            new List<CreatePdfTemplateContentViewModel>();
    }

    public class CreatePdfTemplateContentViewModel
    {
        /// <summary>
        /// As an int, LanguageId is 0 when not set, not null.
        /// </summary>
        public int LanguageId { get; set; }
        public string RawContent { get; set; }
    }

    /// <summary>
    /// Mirrors the create shape field for field but is a distinct type, so either side can change
    /// without affecting the other.
    /// </summary>
    public class UpdatePdfTemplateViewModel
    {
        public string TemplateName { get; set; }
        public bool IsActive { get; set; }
        public List<UpdatePdfTemplateContentViewModel> Contents { get; set; } = new List<UpdatePdfTemplateContentViewModel>();
    }

    public class UpdatePdfTemplateContentViewModel
    {
        public int LanguageId { get; set; }
        public string RawContent { get; set; }
    }

    /// <summary>
    /// Each attribute fixes the JSON key, so renaming a C# property does not change the key on the
    /// wire. Combined kinds keep their underscore and inner capital: Receipt_TaxInvoice uses the
    /// key "receipt_TaxInvoice".
    /// </summary>
    public class PdfTemplateSettingsRequestViewModel
    {
        [JsonProperty("invoice")]
        public string Invoice { get; set; }

        [JsonProperty("debitNote")]
        public string DebitNote { get; set; }

        [JsonProperty("creditNote")]
        public string CreditNote { get; set; }

        [JsonProperty("receipt")]
        public string Receipt { get; set; }

        [JsonProperty("taxInvoice")]
        public string TaxInvoice { get; set; }

        [JsonProperty("invoice_TaxInvoice")]
        public string Invoice_TaxInvoice { get; set; }

        [JsonProperty("receipt_TaxInvoice")]
        public string Receipt_TaxInvoice { get; set; }

        [JsonProperty("deliveryOrder_TaxInvoice")]
        public string DeliveryOrder_TaxInvoice { get; set; }

        [JsonProperty("abbreviatedTaxInvoice")]
        public string AbbreviatedTaxInvoice { get; set; }

        [JsonProperty("receipt_AbbreviatedTaxInvoice")]
        public string Receipt_AbbreviatedTaxInvoice { get; set; }
    }

    /// <summary>
    /// Uses the same ten keys as the request, so a payload in one shape lines up key for key with
    /// the other.
    /// </summary>
    public class PdfTemplateSettingsResponseViewModel
    {
        [JsonProperty("invoice")]
        public string Invoice { get; set; }

        [JsonProperty("debitNote")]
        public string DebitNote { get; set; }

        [JsonProperty("creditNote")]
        public string CreditNote { get; set; }

        [JsonProperty("receipt")]
        public string Receipt { get; set; }

        [JsonProperty("taxInvoice")]
        public string TaxInvoice { get; set; }

        [JsonProperty("invoice_TaxInvoice")]
        public string Invoice_TaxInvoice { get; set; }

        [JsonProperty("receipt_TaxInvoice")]
        public string Receipt_TaxInvoice { get; set; }

        [JsonProperty("deliveryOrder_TaxInvoice")]
        public string DeliveryOrder_TaxInvoice { get; set; }

        [JsonProperty("abbreviatedTaxInvoice")]
        public string AbbreviatedTaxInvoice { get; set; }

        [JsonProperty("receipt_AbbreviatedTaxInvoice")]
        public string Receipt_AbbreviatedTaxInvoice { get; set; }
    }

    /// <summary>
    /// Reports the outcome of a settings update as a flag plus a free-text message.
    /// </summary>
    public class PdfTemplateSettingsUpdateResponseViewModel
    {
        public bool Success { get; set; }
        public string Message { get; set; }
    }
}
