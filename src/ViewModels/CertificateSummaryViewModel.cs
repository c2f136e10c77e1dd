/*
 * Certificate summary: serial, company, email, issuer, and optional issue and expiry dates.
 */
namespace eTaxGo.Core.Domain.ViewModels;
public class CertificateSummaryViewModel
{
    public string? Serial { get; set; }
    public string? CompanyName { get; set; }
    public string? Email { get; set; }
    public string? IssueBy { get; set; }
    public DateTime? ExpireDate { get; set; }
    public DateTime? IssuedDate { get; set; }
}
