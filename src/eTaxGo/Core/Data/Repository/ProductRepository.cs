/*
 * Finds a company's product by its full key, the only supported query; every other member throws
 * NotSupportedException, including the add, update and deactivate methods.
 */
using eTaxGo.Core.Data.Context;
using eTaxGo.Core.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace eTaxGo.Core.Data.Repository;

public class ProductRepository(CoreContext context) : Repository<Product>(context), IProductRepository
{
    /// <summary>
    /// Matches all three parts of Product's composite key from CoreContext, so at most one row
    /// comes back, or null. The argument order is company, product, template.
    /// </summary>
    public Task<Product> GetCompanyProductByKey(string companyCode, string productCode, string templateNo) =>
        DbSet.FirstOrDefaultAsync(w => w.CompanyCode == companyCode && w.ProductCode == productCode && w.TemplateNo == templateNo);

    /// <summary>
    /// The parameter order here, product before company, differs from GetCompanyProductByKey.
    /// </summary>
    public Task<Product> GetProductDetailByCompany(string productCode, string companyCode, string templateNo = null) => throw new NotSupportedException();

    public Task<Product> GetProductByCompanyProfileCode(string companyCode, string companyProfileCode) => throw new NotSupportedException();

    public Task<List<Product>> GetProductByCompany(string companyCode) => throw new NotSupportedException();

    public Task<Product> GetProductBySubDomain(string subDomain) => throw new NotSupportedException();

    public Task<bool> AddProduct(ProductViewModel productData, string user, int templateCount) => throw new NotSupportedException();

    public Task<bool> UpdateProduct(ProductViewModel productData, string user) => throw new NotSupportedException();

    public Task<bool> UpdateProductInActive(ProductViewModel productData, string userName) => throw new NotSupportedException();

    public Task<bool> UpdateProductInActiveByCompanyCode(string companyCode, string user, bool? isActive) => throw new NotSupportedException();

    /// <summary>
    /// These two return the Product type from eTaxGo.Domain.Core.Models, not this repository's
    /// entity, and both throw.
    /// </summary>
    public Task<List<eTaxGo.Domain.Core.Models.Product>> GetByCodeAsync(List<string> productCodes) => throw new NotSupportedException();

    public Task<eTaxGo.Domain.Core.Models.Product> GetProductByCodeAsync(string productCode) => throw new NotSupportedException();
}
