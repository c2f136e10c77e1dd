/*
 * Describes one document within a job task: identifiers, buyer and seller, email and SMS contacts,
 * generation, delivery and RD transfer statuses, edit and download permissions, amounts, customer
 * detail and line items, plus whatever Schedulable contributes.
 */
using eTaxGo.Core.Domain.Entities;
using eTaxGo.Core.Domain.Models;
using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Application.ViewModels.JobTasks;

public class JobTaskDetailViewModel : Schedulable
{
    public string? ConversationId { get; set; }
    

    public string? ETaxNo { get; set; }
    public string? DocumentNo { get; set; }
    public string? DocumentType { get; set; }


    public string? BuyerTaxNo { get; set; }
    public string? BuyerName  { get; set; }
    public string? SellerTaxNo { get; set; }

    public string? EmailAddress1 { get; set; }
    public string? EmailAddress2 { get; set; }
    
    public string? SmstelNo { get; set; }

    /// <summary>
    /// A new instance starts with PDF and XML waiting for generation, and email, SMS and RD
    /// transfer all waiting.
    /// </summary>
    public PdfStatus PdfStatus { get; set; } = PdfStatus.WaitingGeneratePDF;
    public XmlStatus XmlStatus { get; set; } = XmlStatus.WaitingGenerateXML;

    public DeliveryStatus DeliveryStatus { get; set; } = DeliveryStatus.Waiting;
    /// <summary>
    /// The SMS status uses the same DeliveryStatus enum as email delivery.
    /// </summary>
    public DeliveryStatus SmsStatusId { get; set; } = DeliveryStatus.Waiting;
    public TransferRdStatus TransferRdStatus { get; set; } = TransferRdStatus.Waiting;

    /// <summary>
    /// Internal, so it is invisible outside this assembly and skipped by default JSON serializers.
    /// </summary>
    internal string? CompanyCode { get; set; }
    

    public bool? CanCompanyEditEmail { get; set; }
    public bool? CanEditEmail { get; set; } 
    public bool? CanCompanyEditSmsTelNo { get; set; }
    public bool? CanEditSmsTelNo { get; set; }
    public bool IsDowloadPdf { get; set;}
    public bool IsDowloadXml { get; set; }
    public List<string>? EmailAddresses { get; set; }
    public string? RefDocumentNo { get; set; }
    public string? TemplateToken { get; set; }

    public DateTime DateCreated { get; set; }

    public decimal Price { get; set; }
    public string? DiscountName { get; set; }
    public decimal Discount { get; set; }
    public decimal Vat { get; set; }
    public bool IsVatIncluded { get; set; }
    public decimal Total { get; set; }

    public string? Remark { get; set; }
    public CustomerDetail? CustomerDetail { get; set; }

    /// <summary>
    /// Has no initializer, so it stays null until assigned.
    /// </summary>
    public List<JobTaskDetailItemDto> JobTaskDetailItems { get; set; }
}
