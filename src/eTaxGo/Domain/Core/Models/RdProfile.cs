namespace eTaxGo.Domain.Core.Models
{
    /// <summary>
    /// A company's RD profile; the last two characters of ProfileCode name the service provider.
    /// </summary>
    public class RdProfile
    {
        public string ProfileCode { get; set; }
        public string TaxId { get; set; }
    }
}
