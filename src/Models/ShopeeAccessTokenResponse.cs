/*
 * Token response whose snake_case JSON keys are bound through Newtonsoft's JsonProperty.
 * System.Text.Json, which is also imported, uses JsonPropertyName instead and would not apply
 * these names. When keys are absent, the strings stay null and ExpireIn stays 0.
 */
using eTaxGo.Domain.Core.ViewModels;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;

namespace eTaxGo.Core.Domain.Models;
public class ShopeeAccessTokenResponse
{
    [JsonProperty("request_id")]
    public string RequestId { get; set; }

    [JsonProperty("error")]
    public string Error { get; set; }

    [JsonProperty("message")]
    public string Message { get; set; }

    [JsonProperty("refresh_token")]
    public string RefreshToken { get; set; }

    [JsonProperty("access_token")]
    public string AccessToken { get; set; }

    [JsonProperty("expire_in")]
    public int ExpireIn { get; set; }
}
