/*
 * Holds one row of job task reporting keyed by company, product, job type, seller and cycle date,
 * with a Count and decimal Price, Vat and Total amounts.
 */
using System;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Models;

public class ReportJobTaskDetailCount : Indexable
{
    public DateTime DateCreated { get; set; }
    public DateTime DateCycle { get; set; }
    public string CompanyCode { get; set; }
    public string? ProductCode { get; set; }
    public int JobType { get; set; }
    public string? SellerTaxNo { get; set; }
    public string? SellerName { get; set; }
    public int Count { get; set; }
    public decimal Price { get; set; }
    public decimal Vat { get; set; }
    public decimal Total { get; set; }
}
