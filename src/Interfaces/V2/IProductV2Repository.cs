/*
 * Declares product listings returned as data-grid responses, either shaped by grid query options
 * for a company or requested by company code alone.
 */
using eTaxGo.Core.Domain.ViewModels;
using eTaxGo.Domain.Core.ViewModels;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.Interfaces.V2;

public interface IProductV2Repository
{
    Task<MuiDataGridResponse<ProductV2ViewModel>> GetAll(MuiDataGridQueryOption request, string companyCode);
    Task<MuiDataGridResponse<ProductV2ViewModel>> GetAllByCompanyId(string companyCode);
}
