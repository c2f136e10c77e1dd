/*
 * Lowercase change-type strings; == is case-sensitive, so capitalised text won't match.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class D365EventChangeType
    {
        public const string Created = "created";
        public const string Updated = "updated";
        public const string Deleted = "deleted";
    }
}
