/*
 * Carries a LineLiff value together with its previous value.
 */
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models;

public class LineLiffRequest
{
    public string LineLiff { get; set; }
    public string OldLineLiff { get; set; }
}
