/*
 * Tag strings attached to log entries by area. Several values differ from their member names:
 * LineIntegration is "LINE", Excel is "MS Excel", and the Cpt members expand to Client Portal
 * text. Searches of stored logs must therefore use the values, not the names. Many values contain
 * spaces, so any log filter must match the whole text exactly.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public static class LogTag
    {
        public const string Auth = "Authentication";
        public const string Cache = "Cache";
        public const string ClientPortal = "Client Portal";
        public const string Company = "Company";
        public const string CompanyProfile = "Company Profile";
        public const string CptCoin = "Client Portal Coin";
        public const string CptPayment = "Client Portal Payment";
        public const string CptTransaction = "Client Portal Transaction";
        public const string CptSubscription = "Client Portal Subscription";
        public const string CustomerAddress = "Customer Address";
        public const string D365BC = "D365 Business Central";
        public const string DocumentDelivery = "Document Delivery";
        public const string DocumentRequest = "Document Request";
        /// <summary>
        /// Unlike ClientPortal, this value has no space between its words.
        /// </summary>
        public const string ETaxGoPortal = "ETaxGoPortal";
        public const string EventConsumer = "Event Consumer";
        public const string Excel = "MS Excel";
        public const string FlowAccount = "FlowAccount";
        public const string GofiveCore = "GofiveCore";
        public const string Import = "Import";
        public const string IntegrationScenario = "Integration Scenario";
        public const string LineIntegration = "LINE";
        public const string Localization = "Localization";
        public const string Pdf = "PDF";
        public const string Report = "Report";
        public const string SendJson = "Send JSON";
        public const string Update = "Update";
        public const string UserManagement = "User Management";
    }
}
