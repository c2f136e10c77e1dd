/*
 * Lists a company's products as TextValue pairs; cancellation is optional.
 */
namespace eTaxGo.Core.Domain.Interfaces
{
    public interface IProductService
    {
        Task<List<TextValue>> GetProductTextValuesAsync(string companyCode, CancellationToken cancellationToken = default);
    }
}
