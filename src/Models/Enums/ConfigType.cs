/*
 * Configuration keys with explicit integer values clustered in ranges: 1001–1014, 1101–1111, 2001,
 * 2101–2102 and 3101–3103. Each value is written out, so reordering members never changes a key,
 * but editing a value does.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public enum ConfigType
    {
        TemplateDailyReport = 1001,
        XmlSchema = 1002,
        RgbColorSpaceProfile = 1003,
        DocSignEndpoint = 1004,
        eTaxGoApi = 1005,
        PNetLibrary = 1006,
        DocOne = 1007,
        eTaxGoWebSService = 1008,
        eTaxGoApiAuthen = 1009,
        ClientId = 1010,
        ClientSecret = 1011,
        eTaxGoHangfire = 1012,
        /// <summary>
        /// No member uses 1013; the list steps from 1012 straight to 1014.
        /// </summary>
        eTaxGoWeb = 1014,
        MailFrom = 1101,
        MailCc = 1102,
        MailBcc = 1103,
        /// <summary>
        /// This value has six digits and lies outside the 1101–1111 range of its neighbours, so
        /// scanning that range will not find it.
        /// </summary>
        TimestampServer = 100401,
        TemplateMailProcessTraderRegisterCommand = 1105,
        TemplateMailProcessInformStatusCommand = 1106,

        EmailTochanneleTaxGoNotification = 1107,

        EmailToChannelGofiveTestAppNotifyTest = 1108,

        EmailToChannelETaxGoByEnvironment = 1111,

        D365BusinessCentralWebhookEndpoint = 2001,

        FlowAccountEventConsumeEndpoint = 2101,

        FlowAccountApiPageSize = 2102,

        BatchSizeWorker = 3101,
        
        MaxWorker = 3102, 
        
        QueueRetry = 3103,
    }
}
