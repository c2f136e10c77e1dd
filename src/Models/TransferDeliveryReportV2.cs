/*
 * Record of one delivered tax document row: file and document identifiers, dates, seller and
 * buyer, amounts, PDF status, and RD status and message, extending Indexable.
 */
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Domain.Core.ViewModels;
using System;

namespace eTaxGo.Core.Domain.Models;

public class TransferDeliveryReportV2 : Indexable
{
    public string? ETaxNo { get; set; }
    public string? DataFileName { get; set; }
    public DateTime ProcessDate { get; set; }
    public string? DocumentType { get; set; }
    public string? DocumentNameTH { get; set; }
    public string? DocumentNo { get; set; }
    public DateTime IssueDate { get; set; }
    public DateTime DateModified { get; set; }
    public DateTime DateCycle { get; set; }
    public string? ProductCode { get; set; }
    public string? ProductName { get; set; }
    public string? SellerName { get; set; }
    public string? BuyerNo { get; set; }
    public string? BuyerName { get; set; }
    public decimal Price { get; set; }
    public decimal Vat { get; set; }
    public decimal Total { get; set; }
    /// <summary>
    /// PDF status is an enum value while the RD status is free text in RDStatus, with RDMessage
    /// carrying any message text.
    /// </summary>
    public PdfStatus PdfStatus { get; set; }
    public string? RDStatus { get; set; }
    public string? RDMessage { get; set; }
}
