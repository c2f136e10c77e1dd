/*
 * One email delivery report row, extending Indexable: job order, conversation, tax and document
 * numbers, company, recipient address, template and status. DateSent is a non-nullable DateTime,
 * while product, template number, message, modify and completion dates and buyer details may be
 * null.
 */
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.ViewModels.Emails;

public class EmailDeliveryReportViewModel : Indexable
{
    public string JobOrderNo { get; set; }
    public string ConversationId { get; set; }
    public string EtaxNo { get; set; }
    public string CompanyCode { get; set; }
    public string CompanyName { get; set; }
    public string? ProductCode { get; set; }
    public string? TemplateNo { get; set; }
    public string DocumentNo { get; set; }
    public string EmailAddress { get; set; }
    public int EmailTemplateId { get; set; }
    public int StatusId { get; set; }
    public string? Message { get; set; }
    public DateTime DateSent { get; set; }
    public DateTime? DateModified { get; set; }
    public DateTime? DateCompleted { get; set; }
    public string? BuyerNo { get; set; }
    public string? BuyerTaxNo { get; set; }
    public string? BuyerName { get; set; }
}
