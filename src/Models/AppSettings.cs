/*
 * Holds application configuration values, mostly endpoint strings, keys and paths, plus nested
 * sections for URL shortening, reports, SMS credentials and the default SMS template. Two helper
 * methods build strings by putting their arguments into a stored format string, so the matching
 * format property must be set before either is called.
 */
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Core.Domain.Models
{
    public class AppSettings
    {
        /// <summary>
        /// null! only silences nullable warnings, so the value stays null until configuration
        /// binding or a caller sets it.
        /// </summary>
        public string DirectoryPathFormat { get; set; } = null!;
        /// <summary>
        /// Puts basePath into {0} and target into {1} of DirectoryPathFormat with string.Format;
        /// for example, "{0}/{1}" with "root" and "docs" gives "root/docs". A null format throws
        /// ArgumentNullException, and a format that names an index above 1 throws FormatException.
        /// </summary>
        public string CreatePath(string basePath, string target)
        {
            return string.Format(DirectoryPathFormat, basePath, target);
        }

        public string EDocStorageRoot { get; set; } = null!;
        public string Environment { get; set; } = null!;
        public string ETaxGoDocOneEndpointFormat { get; set; } = null!;
        public string PortalUrl { get; set; } = null!;
        public string TemplatePath { get; set; } = null!;
        public string ClientId { get; set; } = null!;
        public string ClientSecret { get; set; } = null!;
        public string AddressGetToken { get; set; } = null!;
        /// <summary>
        /// Uses the same pattern as CreatePath: {0} takes subDomain and {1} takes accountHash in
        /// ETaxGoDocOneEndpointFormat.
        /// </summary>
        public string CreateETaxGoDocOneEndpoint(string subDomain, string accountHash)
        {
            return string.Format(ETaxGoDocOneEndpointFormat, subDomain, accountHash);
        }

        public string RdGatewayEndpoint { get; set; } = null!;

        /// <summary>
        /// These nested sections also start as null! and are only filled when configuration binding
        /// supplies them.
        /// </summary>
        public SolrabexShortenUrl SolrabexShortenUrl { get; set; } = null!;
        public ReportSettings Report { get; set; } = null!;

        public string DocOnePath { get; set; } = null!;
        public string ETaxGoHangfirePath { get; set; } = null!;
        public SmsMkt SmsMkt { get; set; } = null!;
        public string ClientPortalApiKey { get; set; } = null!;
        public string SolrabexCoreIntegrationApiKey { get; set; } = null!;
        public string SolrabexCoreUrlEndpoint { get; set; } = null!;
        public string EmpeoEndpoint { get; set; } = null!;
        public string CompanyProfileImagePath { get; set; } = null!;
        public string JobsEndpoint { get; set; } = null!;
        public string VenioEndpoint { get; set; } = null!;
        public string VenioCompanyApiKey { get; set; } = null!;
        public SmsDeliveryTemplate DefaultSmsDeliveryTemplate { get; set; } = null!;
        public string VenioClientId { get; set; } = null!;
        public string VenioClientSecret { get; set; } = null!;
        public string OcpApimSubscriptionKey { get; set; } = null!;
        public string OpenApiVenioEndpoint { get; set; } = null!;
        public string ClientPortalClientEndpoint { get; set; } = null!;
    }
}
