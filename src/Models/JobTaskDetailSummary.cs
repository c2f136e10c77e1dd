/*
 * Describes a job-task document in two shapes plus a set of filter options. The schedulable
 * summary holds the document's PDF, XML, email, SMS and TransferRdStatus states along with its
 * file ids. The indexable record holds seller, buyer, total and file-expiry data. The dropdown
 * class holds text-value lists of creators and seller names.
 */
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.ViewModels;
using System;
using System.Collections.Generic;

namespace eTaxGo.Core.Domain.Models
{
    public class JobTaskDetailSummary : Schedulable
    {
        public string? ETaxNo { get; set; }
        public string? JobOrderNo { get; set; }
        public string? DocumentNo { get; set; }
        public string? DocumentType { get; set; }
        public string? BuyerTaxNo { get; set; }
        public string? BuyerName { get; set; }
        /// <summary>
        /// StatusId and StatusGroup are raw ints, while the per-channel statuses below use enum
        /// types.
        /// </summary>
        public int StatusId { get; set; }
        public int StatusGroup { get; set; }
        public PdfStatus PdfStatus { get; set; }
        public XmlStatus XmlStatus { get; set; }
        public DeliveryStatus EmailDeliveryStatus { get; set; }
        public DeliveryStatus SmsDeliveryStatus { get; set; }
        public TransferRdStatus TransferRdStatus { get; set; }
        /// <summary>
        /// These nullable flags let null mean "not recorded", which is distinct from false.
        /// </summary>
        public bool? IsDowloadPdf { get; set; }
        public bool? IsDowloadXml { get; set; }
        public string? Keyword { get; set; }
        public string? RefDocumentNo { get; set; }
        /// <summary>
        /// File ids are plain longs, so an unset id reads as 0.
        /// </summary>
        public long PdfDocOneFileId { get; set; }
        public long XmlDocOneFileId { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// CompanyCode defaults to an empty string, so it is never null on a fresh object, unlike
        /// the nullable fields above.
        /// </summary>
        public string CompanyCode { get; set; } = string.Empty;
    }

    public class JobTaskDetailSummaryDto : Indexable
    {
        public string ETaxNo { get; set; }
        public string DocumentType { get; set; }
        public string DocumentNo { get; set; }
        public string SellerName { get; set; }
        public string SellerTaxNo { get; set; }
        public string BuyerName { get; set; }
        public string EmailAddress1 { get; set; }
        public int StatusId { get; set; }
        /// <summary>
        /// StatusId and RDStatusId are raw ints here.
        /// </summary>
        public int RDStatusId { get; set; }
        public decimal Total { get; set; }
        public string CreatedBy { get; set; }
        public bool IsFileExpired { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateDocument { get; set; }
    }

    public class JobTaskDetailSummaryDropdownItems
    {
        /// <summary>
        /// Neither list has a default, so both stay null until they are filled.
        /// </summary>
        public List<TextValue> CreatedBy { get; set; }
        public List<TextValue> SellerName { get; set; }
    }
}
