/*
 * Request body that names a domain. Only Name starts unset; the other members are public fields
 * preset to tenant 1, a fixed DKIM selector and verified flags set to true.
 */
using eTaxGo.Domain.Core.ViewModels;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models;

public class RabbitDomainRequest
{
    public string Name { get; set; }
    /// <summary>
    /// These are fields, not properties, so System.Text.Json leaves them out unless IncludeFields
    /// is enabled.
    /// </summary>
    public int TenantId = 1;
    public string DkimSelector = "etaxgo";
    public bool IsDkimVerified = true;
    public bool IsVerified = true;
    public bool IsSpfVerified = true;
}
