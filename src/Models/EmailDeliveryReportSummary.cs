/*
 * Describes one email delivery record for reporting, extending Schedulable. It holds the document
 * and job the email belongs to, the recipient address, sender, PDF status, email status, product
 * and seller names, and the creation and cycle dates.
 */
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Core.Domain.ViewModels;
using System;

namespace eTaxGo.Core.Domain.Models
{
    public class EmailDeliveryReportSummary : Schedulable
    {
        public string ETaxNo { get; set; } = null!;
        public string ProductCode { get; set; } = null!;
        public string DocumentNo { get; set; } = null!;
        public string EmailAddress { get; set; } = null!;
        /// <summary>
        /// Message is the only nullable string; every other string starts as null! and relies on
        /// being set.
        /// </summary>
        public string? Message { get; set; }
        public string SendBy { get; set; } = null!;
        public string DocumentType { get; set; } = null!;
        public PdfStatus PdfStatus { get; set; }
        public string EmailStatusId { get; set; } = null!;
        public string JobOrderNo { get; set; } = null!;
        public string ProductName { get; set; } = null!;
        public int StatusGroup { get; set; }
        public DateTime DateCycle { get; set; }
        public DateTime DateCreated { get; set; }
        public string Keyword { get; set; } = null!;
        public string SellerName { get; set; } = null!;

    }
}
