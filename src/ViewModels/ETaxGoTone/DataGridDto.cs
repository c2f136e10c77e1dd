/*
 * Wraps grid data of any type T together with a total count.
 */
namespace eTaxGo.Core.Domain.ViewModels.ETaxGoTone;

public class DataGridDto<T>
{
    public T Data { get; set; }
    public int Total { get; set; }
}
