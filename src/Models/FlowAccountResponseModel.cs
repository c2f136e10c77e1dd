/*
 * Models a response envelope with a success flag, a message and a data block. The data holds a
 * document count and a list of tax invoices. Each invoice carries status, type, contact details, a
 * publish date, a deletion flag and its items. Almost every amount, rate and flag is a string, so
 * callers must parse these values before doing arithmetic or logic with them.
 */
using System;
using System.Collections.Generic;

namespace eTaxGo.Core.Domain.Models
{
    public class FlowAccountResponseModel
    {
        public bool Status { get; set; }
        public string Message { get; set; } = default!;
        public FlowAccountData Data { get; set; } = default!;
    }

    public class FlowAccountData
    {
        /// <summary>
        /// TotalDocument is text with no default, so it must be parsed to get a count and is null
        /// until set.
        /// </summary>
        public string TotalDocument { get; set; }
        /// <summary>
        /// List has no default either, so readers must guard against null before iterating.
        /// </summary>
        public List<FlowAccountTaxInvoice> List { get; set; }
    }

    public class FlowAccountTaxInvoice
    {
        public string Status { get; set; } = default!;
        public string DocumentType { get; set; } = default!;
        public string ContactGroup { get; set; } = default!;
        /// <summary>
        /// PublishedOn is the only DateTime, and IsDelete further down is the only real bool on an
        /// invoice.
        /// </summary>
        public DateTime PublishedOn { get; set; }
        /// <summary>
        /// IsVatInclusive and UseInlineVat have no default. The other strings use default!, which
        /// for a string is still null and only silences nullable warnings.
        /// </summary>
        public string IsVatInclusive { get; set; }
        public string UseInlineVat { get; set; }
        public List<FlowAccountTaxInvoiceItem> Items { get; set; } = default!;
        public string SubTotal { get; set; } = default!;
        public string DiscountPercentage { get; set; } = default!;
        public string TotalAfterDiscount { get; set; } = default!;
        public string TotalWithoutVat { get; set; } = default!;
        public string DiscountType { get; set; } = default!;
        /// <summary>
        /// IsVat is a string flag, so comparing it needs the exact text the source sends rather
        /// than a bool test.
        /// </summary>
        public string IsVat { get; set; } = default!;
        public string VatableAmount { get; set; } = default!;
        public string DiscountAmount { get; set; } = default!;
        public string VatAmount { get; set; } = default!;
        /// <summary>
        /// SubTotal, DiscountAmount, VatAmount and GrandTotal are kept as separate strings, and
        /// nothing here checks that they add up.
        /// </summary>
        public string GrandTotal { get; set; } = default!;
        public string DocumentSerial { get; set; } = default!;
        public string ContactName { get; set; } = default!;
        public string ContactAddress { get; set; } = default!;
        public string ContactTaxId { get; set; } = default!;
        public string ContactBranch { get; set; } = default!;
        public string ContactEmail { get; set; } = default!;
        public string ContactNumber { get; set; } = default!;
        public string ContactZipCode { get; set; } = default!;
        public bool IsDelete { get; set; }
    }

    public class FlowAccountTaxInvoiceItem
    {
        /// <summary>
        /// Every item value is a string, including Quantity, PricePerUnit, VatRate and the totals,
        /// so each must be parsed before use.
        /// </summary>
        public string Type { get; set; } = default!;
        public string Name { get; set; } = default!;
        public string Description { get; set; } = default!;
        public string Quantity { get; set; } = default!;
        public string UnitName { get; set; } = default!;
        public string PricePerUnit { get; set; } = default!;
        public string Total { get; set; } = default!;
        public string SellChartOfAccountCode { get; set; } = default!;
        public string BuyChartOfAccountCode { get; set; } = default!;
        public string VatRate { get; set; } = default!;
        public string DiscountAmount { get; set; } = default!;
        public string TotalTax { get; set; } = default!;
        public string GrandTotal { get; set; } = default!;
    }

}
