/*
 * Customer details as optional strings: type, tax ID, name, and an address split into
 * sub-district, district, province and postcode.
 */
namespace eTaxGo.Core.Domain.ViewModels;

public class CustomerDetailViewModel
{
    //CustomerType
    public string? CustomerType { get; set; }

    //TaxID
    public string? TaxID { get; set; }

    //CustomerName
    public string? CustomerName { get; set; }

    //Address
    public string? Address { get; set; }

    //SubDistrict
    public string? SubDistrict { get; set; }

    //District
    public string? District { get; set; }

    //Province
    public string? Province { get; set; }

    //PostCode
    public string? PostCode { get; set; }
}
