/*
 * Import outcome strings, Success and Failed, compared as exact text.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class ExcelImportStatus
    {
        public const string Success = "Success";
        public const string Failed = "Failed";
    }
}
