/*
 * Record of one delivery with job order, document, channel and product identifiers, issue date,
 * start and processing times, duration, status and message, extending Indexable.
 */
using eTaxGo.Domain.Core.ViewModels;
using System;

namespace eTaxGo.Core.Domain.Models;

public class TransferDeliveryReport : Indexable
{
    public string? ConversationId { get; set; }
    public string? JobOrderNo { get; set; }
    public string? DocumentNo { get; set; }
    public string? DocumentType { get; set; }
    public string? Channel { get; set; }
    public DateTime DateIssued { get; set; }
    /// <summary>
    /// Started and processed times are nullable and may be unset, while DateIssued always holds a
    /// value.
    /// </summary>
    public DateTime? DateStarted { get; set; }
    public DateTime? DateProcessed { get; set; }
    public long Duration { get; set; }
    public int StatusId { get; set; }
    public int StatusGroup { get; set; }
    public string? ProductCode { get; set; }
    public string? ProductName { get; set; }
    public string? ETaxNo { get; set; }
    public DateTime DateCycle { get; set; }
    public string? Message { get; set; }
}
