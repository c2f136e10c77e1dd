/*
 * Summary row keyed by company, product and template code, with a document type and date, a
 * transaction count and decimal totals for price, VAT and amount. It shares the Indexable base
 * with the other report row classes.
 */
using eTaxGo.Domain.Core.ViewModels;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models;

/// <summary>
/// Daily report row.
/// </summary>
public class ReportDateDocumentModel : Indexable
{
    public string CompanyCode { get; set; }
    public string CompanyName { get; set; }
    public string ProductCode { get; set; }
    public string TemplateNo { get; set; }
    public string ProductName { get; set; }
    public string DocumentType { get; set; }
    public DateTime DateDocument { get; set; }
    public int TransactionQty { get; set; }
    public decimal TotalPrice { get; set; }
    public decimal TotalVat { get; set; }
    public decimal TotalAmount { get; set; }
}
