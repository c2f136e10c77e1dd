/*
 * Models a sales invoice with header totals, currency and status, an optional customer with
 * address and tax number, and an optional list of lines. Each line carries a quantity, price,
 * discount, tax figures and an optional unit of measure.
 */
using System;
using System.Collections.Generic;

namespace eTaxGo.Core.Domain.Models
{
    public class D365SalesInvoices
    {
        public string Id { get; set; }
        public string? Number { get; set; }
        public DateTime InvoiceDate { get; set; }
        /// <summary>
        /// PricesIncludeTax is a flag stored next to the totals. The three totals are stored
        /// separately and are not derived from each other or from the lines here.
        /// </summary>
        public bool PricesIncludeTax { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal TotalAmountExcludingTax { get; set; }
        public decimal TotalTaxAmount { get; set; }
        public decimal TotalAmountIncludingTax { get; set; }
        public string? CurrencyCode { get; set; }
        public string? Status { get; set; }
        public D365Customer? Customer { get; set; }
        /// <summary>
        /// default! leaves the list null until it is set, and the nullable type already allows
        /// that.
        /// </summary>
        public List<D365SalesInvoiceLine>? SalesInvoiceLines { get; set; } = default!;
    }

    public class D365Customer
    {
        /// <summary>
        /// Every customer field is an optional string, so a partly filled customer is valid here.
        /// </summary>
        public string? Number { get; set; }
        public string? DisplayName { get; set; }
        public string? Type { get; set; }
        public string? AddressLine1 { get; set; }
        public string? AddressLine2 { get; set; }
        public string? City { get; set; }
        public string? Country { get; set; }
        public string? PostalCode { get; set; }
        public string? PhoneNumber { get; set; }
        public string? Email { get; set; }
        public string? TaxRegistrationNumber { get; set; }
    }

    public class D365SalesInvoiceLine
    {
        public string Id { get; set; }
        public string? Sequence { get; set; }
        public string? LineObjectNumber { get; set; }
        public string? Description { get; set; }
        /// <summary>
        /// Quantity is an int, so it holds only whole numbers, while the prices and amounts are
        /// decimals.
        /// </summary>
        public int Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal AmountExcludingTax { get; set; }
        public decimal TaxPercent { get; set; }
        public decimal TotalTaxAmount { get; set; }
        public decimal AmountIncludingTax { get; set; }
        /// <summary>
        /// UnitOfMeasure may be null, so its DisplayName must be read with a null check.
        /// </summary>
        public D365UnitOfMeasure? UnitOfMeasure { get; set; }
    }

    public class D365UnitOfMeasure
    {
        public string? DisplayName { get; set; }
    }
}
