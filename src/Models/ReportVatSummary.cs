/*
 * Summary for one job cycle: a transaction count, decimal totals for price, VAT and amount, and a
 * generated report carried as a Stream together with its file name.
 */
using eTaxGo.Domain.Core.ViewModels;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.IO;

namespace eTaxGo.Core.Domain.Models;

public class ReportVatSummary : Indexable
{
    public string JobOrderNo { get; set; }
    public int JobType { get; set; }
    public int TransactionQty { get; set; }
    public DateTime DateCycle { get; set; }
    public decimal TotalPrice { get; set; }
    public decimal TotalVat { get; set; }
    public decimal TotalAmount { get; set; }
    /// <summary>
    /// Because this is internal, other assemblies cannot set it, and both Newtonsoft.Json and
    /// System.Text.Json skip it by default when serializing.
    /// </summary>
    internal string CompanyCode { get; set; }
    public Stream ReportFile { get; set; }
    public string ReportFileName { get; set; }
    public string ProductCode { get; set; }

    public string ProductName { get; set; }
}
