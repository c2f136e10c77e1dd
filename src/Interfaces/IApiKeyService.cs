/*
 * API key service contract: generate, validate, list active keys and deactivate by id, all
 * returning ResponseMessage, plus a raw lookup by token.
 */
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.ViewModels;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IApiKeyService
{
    Task<ResponseMessage> GenerateApiKeyAsync(string companyCode, string tokenName, string createdBy);
    Task<ResponseMessage> ValidateApiKeyAsync(string apiKey);
    Task<ApiKey> GetApiKeyByTokenAsync(string token);
    Task<ResponseMessage> GetAllActiveApiKeys(string companyCode);
    Task<ResponseMessage> InActiveApiKey(int apiKeyId);
}
