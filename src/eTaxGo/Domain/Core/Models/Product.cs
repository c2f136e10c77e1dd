namespace eTaxGo.Domain.Core.Models
{
    /// <summary>
    /// A company's product template, keyed by CompanyCode, ProductCode and TemplateNo.
    /// </summary>
    public class Product
    {
        public string CompanyCode { get; set; }
        public string ProductCode { get; set; }
        public string TemplateNo { get; set; }
        public int? EmailTemplateId { get; set; }
        public int? SmstemplateId { get; set; }
    }
}
