/*
 * Holds the user name and password for an SMS account.
 */
namespace eTaxGo.Core.Domain.Models
{
    public class SmsMkt
    {
        public string UserName { get; set; } = null!;
        public string Password { get; set; } = null!;
    }
}
