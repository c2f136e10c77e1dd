/*
 * VAT report row for a single document: number, issue date, customer number, tax id and name, with
 * decimal price, VAT and total. It derives from Indexable like the other report rows.
 */
using eTaxGo.Domain.Core.ViewModels;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models;
public class ReportVatDetail : Indexable
{
    public string DocumentNo { get; set; }
    public DateTime DateIssued { get; set; }
    public string CustomerNo { get; set; }
    public string CustomerTaxId { get; set; }
    public string CustomerName { get; set; }
    public decimal Price { get; set; }
    public decimal Vat { get; set; }
    public decimal Total { get; set; }
}
