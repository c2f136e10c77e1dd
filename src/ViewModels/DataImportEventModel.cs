/*
 * Mutable data holders for a document import: a wrapper that pairs an import payload with a user,
 * delivery settings for email and SMS, a header assembled from separate H-prefixed parts, and
 * standalone D-prefixed types for per-item data. Every holder except the wrapper offers Clone,
 * which copies field by field into a new instance. Header.Clone calls each part's own Clone rather
 * than copying part references. Amounts, rates and dates are all kept as strings, so nothing here
 * parses or validates them, and values keep whatever format their producer used.
 */
using System.Collections.Generic;
using eTaxGo.Core.Domain.Models.Enums;

namespace eTaxGo.Core.Domain.ViewModels
{
    /// <summary>
    /// Pairs an import payload with a user id and a user history type. Unlike the other holders it
    /// has no Clone, so copying an instance by hand copies the Data reference, not the payload.
    /// </summary>
    public class DataImportEventModel
    {
        public DataImportModel Data { get; set; }
        public UserHistoryType UserType { get; set; }
        public string UserId { get; set; }
    }
    /// <summary>
    /// Every property is nullable and none has an initializer, so a new instance is all null. Flags
    /// such as IsAlertbySMS and the two send times are strings rather than bool or DateTime, so any
    /// conversion is left to whoever reads them.
    /// </summary>
    public class DeliveryInfo
    {
        public string? EmailAddress1 { get; set; }
        public string? EmailAddress2 { get; set; }
        public List<string>? CustomEmailAddresses { get; set; }
        public string? SMSTelNo1 { get; set; }
        public List<string>? CustomSMSTelNos { get; set; }
        public string? Password { get; set; }
        public string? PrintDeiveryType { get; set; }
        public string? eDeliveryType { get; set; }
        public string? IsAlertbySMS { get; set; }
        public string? TemplateToken { get; set; }
        public string? SendEmailDateTime { get; set; }
        public string? SendSmsDateTime { get; set; }
        public string? CompanyCode { get; set; }
        public string? Custom01 { get; set; }
        public string? Custom02 { get; set; }
        public string? Custom03 { get; set; }
        public string? Custom04 { get; set; }
        public string? Custom05 { get; set; }
        public string? CustomAction { get; set; }
        public string? JobTaskRequestId { get; set; }

        public string? ChannelAccessToken { get; set; }
        /// <summary>
        /// Shallow copy. The strings are immutable, but both lists stay shared with the source.
        /// </summary>
        public DeliveryInfo Clone()
        {
            // Each of the 21 properties is listed here by hand. A property added to the class but
            // not to this initializer comes out null in the clone, with no compiler warning.
            return new DeliveryInfo
            {
                EmailAddress1 = this.EmailAddress1,
                EmailAddress2 = this.EmailAddress2,
                SMSTelNo1 = this.SMSTelNo1,
                Password = this.Password,
                PrintDeiveryType = this.PrintDeiveryType,
                eDeliveryType = this.eDeliveryType,
                IsAlertbySMS = this.IsAlertbySMS,
                TemplateToken = this.TemplateToken,
                SendEmailDateTime = this.SendEmailDateTime,
                SendSmsDateTime = this.SendSmsDateTime,
                CustomEmailAddresses = this.CustomEmailAddresses,
                CustomSMSTelNos = this.CustomSMSTelNos,
                Custom01 = this.Custom01,
                Custom02 = this.Custom02,
                Custom03 = this.Custom03,
                Custom04 = this.Custom04,
                Custom05 = this.Custom05,
                CustomAction = this.CustomAction,
                CompanyCode = this.CompanyCode,
                JobTaskRequestId = this.JobTaskRequestId,
                ChannelAccessToken = this.ChannelAccessToken
            };
        }
    }

    /// <summary>
    /// Clone copies all ten string fields. Strings are immutable, so later changes to either
    /// instance do not show in the other.
    /// </summary>
    public class HExchangedDocument
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string TypeCode { get; set; }
        public string IssueDateTime { get; set; }
        public string Purpose { get; set; }
        public string PurposeCode { get; set; }
        public string CreationDateTime { get; set; }
        public string Subject { get; set; }
        public string Content { get; set; }
        public string? LanguageCode { get; set; }
        public HExchangedDocument Clone()
        {
            return new HExchangedDocument
            {
                Id = this.Id,
                Name = this.Name,
                TypeCode = this.TypeCode,
                IssueDateTime = this.IssueDateTime,
                Purpose = this.Purpose,
                PurposeCode = this.PurposeCode,
                CreationDateTime = this.CreationDateTime,
                Subject = this.Subject,
                Content = this.Content,
                LanguageCode = this.LanguageCode
            };
        }
    }

    /// <summary>
    /// Three string fields with no defaults; Clone returns an independent copy.
    /// </summary>
    public class HAdditionalReferencedDocument
    {
        public string IssueAssignedId { get; set; }
        public string IssueDateTime { get; set; }
        public string ReferenceTypeCode { get; set; }
        public HAdditionalReferencedDocument Clone()
        {
            return new HAdditionalReferencedDocument
            {
                IssueAssignedId = this.IssueAssignedId,
                IssueDateTime = this.IssueDateTime,
                ReferenceTypeCode = this.ReferenceTypeCode
            };
        }
    }

    /// <summary>
    /// IsIncludeVat is the only non-string field, and as a bool it is false until set. Clone copies
    /// it by value along with the five strings.
    /// </summary>
    public class HApplicableTradeTax
    {
        public string CurrencyCode { get; set; }
        public string TypeCode { get; set; }
        public string? CalculatedRate { get; set; }
        public bool IsIncludeVat { get; set; }
        public string BasisAmount { get; set; }
        public string CalculatedAmount { get; set; }
        public HApplicableTradeTax Clone()
        {
            return new HApplicableTradeTax
            {
                CurrencyCode = this.CurrencyCode,
                TypeCode = this.TypeCode,
                CalculatedRate = this.CalculatedRate,
                IsIncludeVat = this.IsIncludeVat,
                BasisAmount = this.BasisAmount,
                CalculatedAmount = this.CalculatedAmount
            };
        }
    }

    /// <summary>
    /// Has the same four fields as HSpecifiedTradeCharge, but is a separate type, so one cannot be
    /// assigned to the other.
    /// </summary>
    public class HSpecifiedTradeAllowance
    {
        public string? ChargeIndicator { get; set; }
        public string? ActualAmount { get; set; }
        public string? ReasonCode { get; set; }
        public string? Reason { get; set; }
        public HSpecifiedTradeAllowance Clone()
        {
            return new HSpecifiedTradeAllowance
            {
                ChargeIndicator = this.ChargeIndicator,
                ActualAmount = this.ActualAmount,
                ReasonCode = this.ReasonCode,
                Reason = this.Reason
            };
        }
    }

    /// <summary>
    /// ReasonCode and Reason lack the ? mark used on the allowance type. That is only a
    /// compile-time annotation: nothing here assigns them, so they start as null just like the
    /// marked fields.
    /// </summary>
    public class HSpecifiedTradeCharge
    {
        public string? ChargeIndicator { get; set; }
        public string? ActualAmount { get; set; }
        public string ReasonCode { get; set; }
        public string Reason { get; set; }
        public HSpecifiedTradeCharge Clone()
        {
            return new HSpecifiedTradeCharge
            {
                ChargeIndicator = this.ChargeIndicator,
                ActualAmount = this.ActualAmount,
                ReasonCode = this.ReasonCode,
                Reason = this.Reason
            };
        }
    }

    /// <summary>
    /// All eight totals are separate strings. Nothing here checks how they relate, so a grand total
    /// that differs from the tax basis plus the tax total is stored as given.
    /// </summary>
    public class HSpecifiedTradeSettlementHeaderMonetarySummation
    {
        public string? OriginalInformationAmount { get; set; }
        public string LineTotalAmount { get; set; }
        public string? DifferenceSalesInformationAmount { get; set; }
        public string? AllowanceTotalAmount { get; set; }
        public string? ChargeTotalAmount { get; set; }
        public string TaxBasisTotalAmount { get; set; }
        public string TaxTotalAmount { get; set; }
        public string GrandTotalAmount { get; set; }
        public HSpecifiedTradeSettlementHeaderMonetarySummation Clone()
        {
            return new HSpecifiedTradeSettlementHeaderMonetarySummation
            {
                OriginalInformationAmount = this.OriginalInformationAmount,
                LineTotalAmount = this.LineTotalAmount,
                DifferenceSalesInformationAmount = this.DifferenceSalesInformationAmount,
                AllowanceTotalAmount = this.AllowanceTotalAmount,
                ChargeTotalAmount = this.ChargeTotalAmount,
                TaxBasisTotalAmount = this.TaxBasisTotalAmount,
                TaxTotalAmount = this.TaxTotalAmount,
                GrandTotalAmount = this.GrandTotalAmount
            };
        }
    }

    public class Header
    {
        /// <summary>
        /// Building every part up front means a new Header never has a null part, so Clone and code
        /// that writes through nested properties (for example header.ExchangedDocument.Id) work
        /// straight away.
        /// </summary>
        public Header()
        {
            ExchangedDocument = new HExchangedDocument();
            SellerTradeParty = new HSellerTradeParty();
            BuyerTradeParty = new HBuyerTradeParty();

            AdditionalReferencedDocument = new HAdditionalReferencedDocument();
            ApplicableTradeTax = new HApplicableTradeTax();
            SpecifiedTradeAllowance = new HSpecifiedTradeAllowance();
            SpecifiedTradeCharge = new HSpecifiedTradeCharge();
            SpecifiedTradeSettlementHeaderMonetarySummation = new HSpecifiedTradeSettlementHeaderMonetarySummation();
            Custom = new HCustom();
        }
        public HExchangedDocument ExchangedDocument { get; set; }
        public HSellerTradeParty SellerTradeParty { get; set; }
        public HBuyerTradeParty BuyerTradeParty { get; set; }
        public HAdditionalReferencedDocument AdditionalReferencedDocument { get; set; }
        public HApplicableTradeTax ApplicableTradeTax { get; set; }
        public HSpecifiedTradeAllowance SpecifiedTradeAllowance { get; set; }
        public HSpecifiedTradeCharge SpecifiedTradeCharge { get; set; }
        public HSpecifiedTradeSettlementHeaderMonetarySummation SpecifiedTradeSettlementHeaderMonetarySummation { get; set; }
        public HCustom Custom { get; set; }
        /// <summary>
        /// Clone calls Clone on whatever each property holds now, so a part set to null after
        /// construction makes this throw NullReferenceException. The initializer runs the
        /// constructor first, so the parts it creates are built and then replaced by the clones.
        /// </summary>
        public Header Clone()
        {
            return new Header
            {
                ExchangedDocument = ExchangedDocument.Clone(),
                SellerTradeParty = SellerTradeParty.Clone(),
                BuyerTradeParty = BuyerTradeParty.Clone(),
                AdditionalReferencedDocument = AdditionalReferencedDocument.Clone(),
                ApplicableTradeTax = ApplicableTradeTax.Clone(),
                SpecifiedTradeAllowance = SpecifiedTradeAllowance.Clone(),
                SpecifiedTradeCharge = SpecifiedTradeCharge.Clone(),
                SpecifiedTradeSettlementHeaderMonetarySummation = SpecifiedTradeSettlementHeaderMonetarySummation.Clone(),
                Custom = Custom.Clone()
            };
        }
    }

    /// <summary>
    /// Quantity, unit and amount are plain strings, so a value like "2.50" is kept exactly as
    /// written, and nothing here computes a total from quantity and amount.
    /// </summary>
    public class DIncludedSupplyChainTradeLineItem
    {
        public string LineId { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string ChargeAmount { get; set; }
        public string BilledQuantity { get; set; }
        public string BilledQuantityUnit { get; set; }
        public DIncludedSupplyChainTradeLineItem Clone()
        {
            return new DIncludedSupplyChainTradeLineItem
            {
                LineId = this.LineId,
                Id = this.Id,
                Name = this.Name,
                Description = this.Description,
                ChargeAmount = this.ChargeAmount,
                BilledQuantity = this.BilledQuantity,
                BilledQuantityUnit = this.BilledQuantityUnit
            };
        }
    }

    /// <summary>
    /// Narrower than HApplicableTradeTax: it has no CurrencyCode and no IsIncludeVat, and
    /// CalculatedRate carries no nullable mark.
    /// </summary>
    public class DApplicableTradeTax
    {
        public string TypeCode { get; set; }
        public string CalculatedRate { get; set; }
        public string BasisAmount { get; set; }
        public string CalculatedAmount { get; set; }
        public DApplicableTradeTax Clone()
        {
            return new DApplicableTradeTax
            {
                TypeCode = this.TypeCode,
                CalculatedRate = this.CalculatedRate,
                BasisAmount = this.BasisAmount,
                CalculatedAmount = this.CalculatedAmount
            };
        }
    }

    /// <summary>
    /// Has the same four nullable fields as HSpecifiedTradeAllowance, but the two types are
    /// unrelated, so values must be copied field by field between them.
    /// </summary>
    public class DSpecifiedTradeAllowance
    {
        public string? ChargeIndicator { get; set; }
        public string? ActualAmount { get; set; }
        public string? ReasonCode { get; set; }
        public string? Reason { get; set; }
        public DSpecifiedTradeAllowance Clone()
        {
            return new DSpecifiedTradeAllowance
            {
                ChargeIndicator = this.ChargeIndicator,
                ActualAmount = this.ActualAmount,
                ReasonCode = this.ReasonCode,
                Reason = this.Reason
            };
        }
    }
}
