/*
 * API key storage contract: create keys, list and count them per company code, look them up or
 * check they exist by token, and deactivate them by id.
 */
using eTaxGo.Domain.Core.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IApiKeyRepository
{
    Task<int> CreateApiKey(ApiKey apiKey);
    Task<List<ApiKey>> GetAllActiveKeyByCompanyCode(string companyCode);
    Task<ApiKey> GetApiKeyByTokenAsync(string token);
    Task<int> InActiveApiKey(int apiKey);
    Task<int> IsApiKeyCountByCompanyCode(string companyCode);
    Task<bool> IsApiKeyExistsAsync(string token);
}
