/*
 * Row describing a single document: its number, date and type, buyer and seller names and tax
 * numbers, price, VAT and total, plus status, creation time, purpose, product code and template.
 * The reference document fields and Discount are nullable, so a document with no reference or no
 * discount leaves them null rather than holding zero or DateTime.MinValue.
 */
using eTaxGo.Domain.Core.ViewModels;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models
{
    public class ReportJobTaskDaily : Indexable
    {
        public string DocumentNo { get; set; }    
        public DateTime DateDocument { get; set; }
        public string DocumentType { get; set; }
        public string BuyerTaxNo { get; set; }
        public string BuyerName { get; set; }
        public decimal Price { get; set; }
        public decimal Vat { get; set; }
        public decimal Total { get; set; }
        public string RefDocumentNo { get; set; }
        public DateTime? RefDocumentDate { get; set; }
        public string DataType { get; set; }
        public string DisplayName { get; set; }
        public decimal? Discount { get; set; }
        public string SellerName { get; set; }
        public string SellerTaxNo { get; set; }
        public string ProductGroupName { get; set; }

        public int StatusId { get; set; }

        public DateTime DateCreated { get; set; }

        public string Purpose {  get; set; }

        public string ProductCode { get; set; }

        public string TemplateNo { get; set; }
    }
}
