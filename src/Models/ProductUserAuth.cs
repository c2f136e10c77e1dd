/*
 * Holds four strings that pair a user id and a section name with a current and a previous product
 * code.
 */
using eTaxGo.Domain.Core.ViewModels;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models;

public class ProductUserAuth
{
    public string UserId { get; set; }
    public string ProductCode { get; set; }
    public string SectionName { get; set; }
    public string PreviusProductCode { get; set; }
}
