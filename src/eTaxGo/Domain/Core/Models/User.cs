/*
 * A user's id, company code, picture URL, access level and last login.
 */
namespace eTaxGo.Domain.Core.Models
{
    public class User
    {
        public string Id { get; set; }
        public string CompanyCode { get; set; }
        public string PictureUrl { get; set; }
        public int AccessLevel { get; set; }
        /// <summary>
        /// UserRepository.UpdateLastLoginAsync writes this column directly.
        /// </summary>
        public DateTime? LastLogin { get; set; }
    }
}
