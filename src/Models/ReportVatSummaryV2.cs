/*
 * Summary row for one job cycle. Unlike ReportVatSummary, it makes CompanyCode public, adds
 * TemplateNo and DateCreated, and carries no report file stream, so it holds only plain values.
 */
using eTaxGo.Domain.Core.ViewModels;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models
{
    public class ReportVatSummaryV2 : Indexable
    {
        public string JobOrderNo { get; set; }
        public string CompanyCode { get; set; }
        public string ProductCode { get; set; }
        public string TemplateNo { get; set; }
        public int JobType { get; set; }
        public int TransactionQty { get; set; }
        public decimal TotalPrice { get; set; }
        public decimal TotalVat { get; set; }
        public decimal TotalAmount { get; set; }
        public DateTime DateCycle { get; set; }
        public DateTime DateCreated { get; set; }
        public string ProductName { get; set; }
    }
}
