/*
 * Bundles core user info with an optional company and optional eTaxGo user.
 */
using eTaxGo.Core.Domain.Models;


namespace eTaxGo.Domain.Core.Models
{
    public class CoreUser
    {
        public CoreUserInfoModel CoreUserInfo { get; set; }
        public Company? Company { get; set; }
        public User? ETaxGoUser { get; set; }
    }
}
