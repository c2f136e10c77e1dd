using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.ViewModels;

namespace eTaxGo.Core.Domain.Interfaces
{
    /// <summary>
    /// Product storage and lookups by company, profile, subdomain and code.
    /// </summary>
    public interface IProductRepository : IRepository<Product>
    {
        /// <summary>
        /// Products are keyed by company, product code and template number together.
        /// </summary>
        Task<Product> GetCompanyProductByKey(string companyCode, string productCode, string templateNo);

        /// <summary>
        /// Gets product detail by company profile id
        /// </summary>
        /// <param name="productCode"></param>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        Task<Product> GetProductDetailByCompany(string productCode, string companyCode, string templateNo = null);

        /// <summary>
        /// Gets product by company profile code
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="companyProfileCode"></param>
        /// <returns></returns>
        Task<Product> GetProductByCompanyProfileCode(string companyCode, string companyProfileCode);

        /// <summary>
        /// Gets product detail by company code
        /// </summary>
        /// <param name="companyCode"></param>
        /// <returns></returns>
        Task<List<Product>> GetProductByCompany(string companyCode);

        /// <summary>
        /// Gets product detail by sub domain
        /// </summary>
        /// <param name="subDomain"></param>
        /// <returns></returns>
        Task<Product> GetProductBySubDomain(string subDomain);

        /// <summary>
        /// add product
        /// </summary>
        /// <param name="productData"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        Task<bool> AddProduct(ProductViewModel productData, string user, int templateCount);

        /// <summary>
        /// update product
        /// </summary>
        /// <param name="productData"></param>
        /// <param name="user"></param>
        /// <returns></returns>
        Task<bool> UpdateProduct(ProductViewModel productData, string user);

        /// <summary>
        /// Changes the active flag for one product; the next member does it for every product of a
        /// company.
        /// </summary>
        Task<bool> UpdateProductInActive(ProductViewModel productData, string userName);
        /// <summary>
        /// A null isActive is passed through, and its meaning is left to the implementation.
        /// </summary>
        Task<bool> UpdateProductInActiveByCompanyCode(string companyCode, string user, bool? isActive);
        /// <summary>
        /// Bulk lookup by product code that ignores company.
        /// </summary>
        Task<List<eTaxGo.Domain.Core.Models.Product>> GetByCodeAsync(List<string> productCodes);
        /// <summary>
        /// Looks up one product by code alone, without company or template.
        /// </summary>
        Task<eTaxGo.Domain.Core.Models.Product> GetProductByCodeAsync(string productCode);
    }
}
