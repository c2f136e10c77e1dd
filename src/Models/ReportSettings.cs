/*
 * Holds the format string used for daily report file paths.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class ReportSettings
    {
        public string DailyFilePathFormat { get; set; } = null!;
    }
}
