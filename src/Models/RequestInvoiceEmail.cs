/*
 * Pairs a company name with a document count; the property names are lowerCamelCase exactly as
 * written.
 */
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Models;

public class RequestInvoiceEmail
{
    public string companyName { get; set; }
    public int countDocument { get; set; }
}
