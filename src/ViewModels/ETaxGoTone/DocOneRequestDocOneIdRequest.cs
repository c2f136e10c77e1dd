/*
 * Asks for RequestQty ids for a customer, product and optional job cycle.
 */
namespace eTaxGo.Core.Domain.ViewModels.ETaxGoTone;
public class DocOneRequestDocOneIdRequest
{
    public string CustomerCode { get; set; }
    public string ProductCode { get; set; }
    public DateTime? JobCycle { get; set; }
    public int RequestQty { get; set; }
}
