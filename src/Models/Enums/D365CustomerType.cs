/*
 * String constants for the two customer types, compared as exact text.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class D365CustomerType
    {
        public const string Person = "Person";
        public const string Company = "Company";
    }
}
