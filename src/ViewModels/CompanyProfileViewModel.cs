using eTaxGo.Core.Domain.Models.Enums;
using eTaxGo.Core.Domain.ViewModels.OpenApi;
using eTaxGo.Domain.Core.Enums;
using Microsoft.AspNetCore.Http;

namespace eTaxGo.Core.Domain.ViewModels;
/// <summary>
/// Company profile form data, also taking an uploaded image file through form binding.
/// </summary>
public class CompanyProfileViewModel
{
    public int? CompanyProfileId { get; set; }
    public string? CompanyCode { get; set; }
    public string? CompanyName { get; set; }
    public string? CompanyNameEn { get; set; }
    public string? TaxId { get; set; }
    public string? BranchCode { get; set; }
    public string? BuildingNumber { get; set; }
    public string? BuildingName { get; set; }
    public string? Address { get; set; }
    public string? Address2 { get; set; }
    public string? AddressEn { get; set; }
    public string? Address2En { get; set; }
    public string? ProductCode { get; set; }
    public string? ProductName { get; set; }
    public string? ProvinceCode { get; set; }
    public string? DistrictCode { get; set; }
    public string? SubDistrictCode { get; set; }
    public string? Alley { get; set; }
    public string? Village { get; set; }
    public string? VillageNumber { get; set; }
    public string? Street { get; set; }
    public string? PostCode { get; set; }
    public string? PhoneNumber { get; set; }
    public string? FaxNumber { get; set; }
    public string? ImageAvatar { get; set; }
    /// <summary>
    /// Upload from a multipart form; null on JSON bodies.
    /// </summary>
    public IFormFile? ImageFile { get; set; }
    
    public string? ThemeColor { get; set; }
    public Guid? TenantId { get; set; }

    /**  multiple business use thsi props while merge branch in same profile. use when load profile detail
     * Fix: IsFromAddProfile use only for exist profile from sideMenu
     */
    public bool IsFromAddProfile { get; set; }
    /// <summary>
    /// Marks whether a certificate has been uploaded.
    /// </summary>
    public bool IsHaveCertificateUpload  { get; set; }
    public bool IsRequestCertificateProcess  { get; set; }
    public string? LogoFileName { get; set; }
    public DateTime? DateCerRequest { get; set; }
    public bool? IsUseCustomTemplate { get; set; }
    public CertificateSummaryViewModel? CertificateSummary { get; set; }
    public bool? IsSendSms { get; set; }
    public bool? IsSendPdfPassword { get; set; }
    public string? LineLiff { get; set; }
    public string? CountryCode { get; set; }
    /// <summary>
    /// Starts as an empty list, so callers can add without a null check.
    /// </summary>
    public List<CompanyProfileDocument> CompanyDocuments { get; set; } = [];
    
    /// <summary>
    /// Null means no auto-send setting was given.
    /// </summary>
    public AutoSendRdType? SendRdType { get; set; }

    /// <summary>
    /// Day count used alongside SendRdType; stays null when not set.
    /// </summary>
    public int? SendRdCustomDay { get; set; }

    /// <summary>
    /// Email address used as reply-to header in outbound emails
    /// </summary>
    public string? ReplyEmail { get; set; }
    
    /// <summary>
    /// Custom email domain (e.g., "company.com")
    /// </summary>
    public string? CustomDomain { get; set; }
    
    /// <summary>
    /// Custom sender name displayed in emails
    /// </summary>
    public string? CustomSenderName { get; set; }
    
    /// <summary>
    /// Indicates if the custom domain configuration is active
    /// </summary>
    public bool? IsActiveCustomDomain { get; set; }

    /// <summary>
    /// Null when no certificate type is set.
    /// </summary>
    public CertType? CertType { get; set; }
    public string? LineChanelAccessToken { get; set; }
}
