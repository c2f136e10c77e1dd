/*
 * User profile implementing IUser: display name, company code, name and image, access level, email
 * and language settings, password expiry, picture URL, and day counts for record display, file
 * keeping and email re-delivery.
 */
using eTaxGo.Domain.Core.Models;

namespace eTaxGo.Core.Domain.ViewModels;

public class UserInfoViewModel : IUser
{
    public string DisplayName { get; set; }
    public string CompanyCode { get; set; }
    public string CompanyName { get; set; }
    public string CompanyImage { get; set; }
    public int AccessLevel { get; set; }
    public bool IsActive { get; set; }
    public string EmailAddress { get; set; }
    public int DayOfRecordDisplay { get; set; }
    public int DayOfKeepFile { get; set; }
    public int DayOfEmailReDelivery { get; set; }
    /// <summary>
    /// These auto-send flags and IsDocOne are nullable, so null is a third state, distinct from
    /// false.
    /// </summary>
    public bool? IsAutoSendMail { get; set; }
    public bool? IsAutoSendSMS { get; set; }
    public bool? IsAutoSendRD { get; set; }
    public bool? IsDocOne { get; set; }
    public string EmailAlert { get; set; }
    public string LanguageCode { get; set; }
    public long LanguageId { get; set; }

    public DateTime? DatePasswordExpired { get; set; }
    public string PictureUrl { get; set; }
}
