/*
 * Holds one row of SMS delivery reporting: document, company, product and seller identifiers, the
 * target number, PDF and SMS status codes, and start, completion, cycle and creation dates.
 */
using System;
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Models;

public class SmsDeliveryReportSummary : Indexable
{
    public string? ETaxNo { get; set; }
    public string? CompanyCode { get; set; }
    public string? ProductCode { get; set; }
    public string? ProductName { get; set; }
    public string? SmstelNo { get; set; }
    /// <summary>
    /// PdfStatus is an enum, while SmsStatus and StatusGroup are plain ints.
    /// </summary>
    public PdfStatus PdfStatus { get; set; }
    public int SmsStatus { get; set; }
    public string DocumentNo { get; set; }
    public DateTime DateStart { get; set; }
    public string? DocumentType { get; set; }
    public int? StatusGroup { get; set; }
    public DateTime? DateCompleted { get; set; }
    public DateTime DateCycle { get; set; }
    public DateTime DateCreated { get; set; }
    public string? Keyword { get; set; }
    public string? Message { get; set; }
    public string? SellerName { get; set; }
}
