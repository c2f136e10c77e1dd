using eTaxGo.Domain.Core.ViewModels;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models;

/// <summary>
/// Daily report row. Several members are get-only with no setter or constructor, so they stay at
/// their default values in this type.
/// </summary>
public class ReportDateDocumentModel : Indexable
{
    public string CompanyCode { get; }
    public string CompanyName { get; set; }
    public string ProductCode { get; set; }
    public string TemplateNo { get; set; }
    public string ProductName { get; set; }
    public string DocumentType { get; set; }
    /// <summary>
    /// Get-only with no initializer, so it always reads as DateTime.MinValue here.
    /// </summary>
    public DateTime DateDocument { get; }
    public int TransactionQty { get; }
    public decimal TotalPrice { get; }
    public decimal TotalVat { get; }
    public decimal TotalAmount { get; }
}
