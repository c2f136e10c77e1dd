/*
 * Describes a user with names in a base form and an _EN form, contact details, company and tenant
 * links, picture URLs, roles, and subscription and login data. CoreUserRoleModel gives each role
 * both a numeric RoleId and a string Id, and stores the application and role type as integers.
 */
using System;
using System.Collections.Generic;

namespace eTaxGo.Core.Domain.Models
{
    public class CoreUserInfoModel
    {
        public string UserId { get; set; }
        public string FullName { get; set; }
        /// <summary>
        /// Only the base FullName and Name are non-nullable; the _EN variants and both surnames may
        /// be null.
        /// </summary>
        public string? FullName_EN { get; set; }

        public string Name { get; set; }
        public string? Name_EN { get; set; }

        public string? Surname { get; set; }
        public string? Surname_EN { get; set; }

        public string? CreatedBy { get; set; }
        public string EmailAddress { get; set; }
        public string MobileNo { get; set; }
        /// <summary>
        /// CompanyId, RefCompanyId and RefClientId are separate ints, and nothing here keeps them
        /// consistent with each other.
        /// </summary>
        public int CompanyId { get; set; }
        public string? CompanyName { get; set; }
        public string? CompanyName_EN { get; set; }
        public string DefaultLanguage { get; set; }
        public Guid TenantId { get; set; }
        public string? PictureURL { get; set; }
        public string? PictureThumbnailURL { get; set; }
        public string? PictureOriginalURL { get; set; }
        public int RefCompanyId { get; set; }
        public int RefClientId { get; set; }
        /// <summary>
        /// UserRoles has no default, so it is null until it is set.
        /// </summary>
        public List<CoreUserRoleModel> UserRoles { get; set; }
        public bool IsSSO { get; set; }

        public bool IsActiveVenio { get; set; }
        public int SubscriptionStatusId { get; set; }
        public int PackageId { get; set; }
        public int LimitUser { get; set; }
        /// <summary>
        /// DateLogin is nullable, unlike DateCreated, so a missing login time stays null instead of
        /// reading as DateTime.MinValue.
        /// </summary>
        public DateTime? DateLogin { get; set; }
        public DateTime DateCreated { get; set; }
    }

    public class CoreUserRoleModel
    {
        public int RoleId { get; set; }
        public string Id { get; set; }
        public string RoleName { get; set; }
        public int ApplicationId { get; set; }
        public int RoleType { get; set; }
    }
}
