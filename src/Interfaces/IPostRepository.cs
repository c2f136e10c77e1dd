/*
 * Adds to the generic Post repository a list query by sub-district code.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IPostRepository : IRepository<Post>
    {
        Task<List<Post>> GetPosts(string subDistrictCode);
    }
}
