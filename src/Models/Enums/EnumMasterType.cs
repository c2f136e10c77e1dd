/*
 * Defines numeric codes for master types, coin costs, coin services and plan IDs, plus named
 * groups of log tags. The numbers follow ranges: coin costs sit in the 20000s and plan IDs in the
 * 30000s, matching the two MasterType values.
 */
namespace eTaxGo.Core.Domain.Models.Enums
{
    public class EnumMasterType
    {
        public enum MasterType
        {
            CoinCost = 20000,
            CptPlanCode = 30000,
        }

        /// <summary>
        /// Each plan takes a block of 100 from 20000 in the order Lite, Basic, Pro, Free, XS, S, M,
        /// L, and the last digits equal the CoinService value; for example Pro_SendSmsCost is 20000
        /// + 2 × 100 + 2 = 20202.
        /// </summary>
        public enum CoinCost
        {
            Lite_CreateDocumentCost = 20001,
            Lite_SendSmsCost = 20002,
            Basic_CreateDocumentCost = 20101,
            Basic_SendSmsCost = 20102,
            Pro_CreateDocumentCost = 20201,
            Pro_SendSmsCost = 20202,
            Free_CreateDocumentCost = 20301,
            Free_SendSmsCost = 20302,
            XS_CreateDocumentCost = 20401,
            XS_SendSmsCost = 20402,
            S_CreateDocumentCost = 20501,
            S_SendSmsCost = 20502,
            M_CreateDocumentCost = 20601,
            M_SendSmsCost = 20602,
            L_CreateDocumentCost = 20701,
            L_SendSmsCost = 20702,
        }

        public enum CoinService
        {
            CreateDocumentCost = 1,
            SendSmsCost = 2,
        }

        /// <summary>
        /// Numbered consecutively from 30001: eight base plans, then Quarterly, SemiAnnual and
        /// Yearly variants of Free, XS, S, M and L only, five each.
        /// </summary>
        public enum CptPlanMasterId
        {
            Lite = 30001,
            Basic = 30002,
            Pro = 30003,
            Free = 30004,
            XS = 30005,
            S = 30006,
            M = 30007,
            L = 30008,
            Free_Quarterly = 30009,
            XS_Quarterly = 30010,
            S_Quarterly = 30011,
            M_Quarterly = 30012,
            L_Quarterly = 30013,
            Free_SemiAnnual = 30014,
            XS_SemiAnnual = 30015,
            S_SemiAnnual = 30016,
            M_SemiAnnual = 30017,
            L_SemiAnnual = 30018,
            Free_Yearly = 30019,
            XS_Yearly = 30020,
            S_Yearly = 30021,
            M_Yearly = 30022,
            L_Yearly = 30023,
        }
    }

    /// <summary>
    /// Each array bundles two or three LogTag values under one name for a logging context.
    /// </summary>
    public static class LogTagGroup
    {
        public static readonly string[] CptCoinPayment = { LogTag.CptCoin, LogTag.CptPayment };
        public static readonly string[] D365BCScenario = { LogTag.D365BC, LogTag.IntegrationScenario };
        public static readonly string[] D365BCEventConsumer = { LogTag.D365BC, LogTag.EventConsumer };
        public static readonly string[] ExcelImport = { LogTag.Excel, LogTag.Import };
        public static readonly string[] FlowAccountEventConsumer = { LogTag.FlowAccount, LogTag.EventConsumer };
        public static readonly string[] LineDelivery = { LogTag.LineIntegration, LogTag.DocumentDelivery };
        public static readonly string[] SendJsonFromModal = { LogTag.SendJson, LogTag.ETaxGoPortal, LogTag.Import };

    }
}
