/*
 * Declares the service-level contract for company profiles, returning CompanyProfileViewModel
 * where the repository returns entities. It covers reading profiles by id, tax id, Guid, tenant
 * with code, or line Liff value, and adding and updating profiles. It also covers managing Liff
 * values per company code and applying a JSON Patch document.
 */
using System.Linq.Expressions;
using eTaxGo.Core.Domain.Models;
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.Dtos;
using eTaxGo.Domain.Core.Models;
using Microsoft.AspNetCore.JsonPatch;
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface ICompanyProfileService
    {
        Task<CompanyProfileViewModel> GetProfileById(int id);
        Task<List<CompanyProfileViewModel>> GetAllBranchProfilesById(int id);
        /// <summary>
        /// includeParent is true unless the caller passes false.
        /// </summary>
        Task<List<CompanyProfileViewModel>> GetAllChildProfiles(bool includeParent = true);
        Task<CompanyProfileViewModel> GetCompanyProfileByTaxIdAsync(string taxId);
        Task<List<CompanyProfileViewModel>> GetAllCompanyProfile();
        Task<int> AddProfile(CompanyProfileViewModel profileData);
        Task<int> UpdateProfile(CompanyProfileViewModel profileData);
        Task<bool> CERRequest(string taxId);
        /// <summary>
        /// เพิ่ม Liff ใน dashboard(หน้า Setting) โดย add profile แบบ branch 
        /// </summary>
        Task<CompanyProfile> AddLineLiff(string companyCode, string lineLiff);
        /// <summary>
        /// Takes both the current and the new Liff value, so the caller must already know the value
        /// being replaced.
        /// </summary>
        Task<CompanyProfile> UpdateLineLiff(string companyCode, string oldLineLiff, string newLineLiff);
        /// <summary>
        ///  ค้นหาข้อมูลของ companyProfile จาก lineLiff หน้า Liff
        /// </summary>
        Task<CompanyProfileViewModel> GetCompanyProfileByLineLiff(string lineLiff);
        /// <summary>
        /// ลบรายการ Liff
        /// </summary>
        Task<bool> DeleteLineLiff(string companyCode, string lineLiffToRemove);

        /// <summary>
        /// Takes no arguments and returns no value; its effect shows only through side effects.
        /// </summary>
        Task CheckCustomDomainAddonAsync();

        Task<List<CompanyProfileRdDate>> GetNextDateAutoSendRD(string companyCode);
        Task<object> UpdateFirstCompanyLiff(string lineLiff);
        Task<CompanyProfileViewModel> GetCompanyProfileByGuId(Guid guId);
        Task<CompanyProfileViewModel?> GetCompanyProfileAsync(Guid tantId, string companyCode);
        /// <summary>
        /// Applies a JsonPatchDocument over CompanyProfileForPatchDto for one company code and
        /// returns a string paired with a bool.
        /// </summary>
        Task<(string, bool)> PatchCompanyProfilAsync (JsonPatchDocument<CompanyProfileForPatchDto> patchDoc, string companyCode);
        Task<object> UpdateLineLiffByCompanyCode(string companyCode, UpdateLiffRequest lineLiff);
    }
}
