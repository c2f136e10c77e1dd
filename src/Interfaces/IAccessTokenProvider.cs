/*
 * Contract for obtaining an access token as an IdentityModel TokenResponse, taking a cancellation
 * token.
 */
#nullable disable
using eTaxGo.Domain.Core.Commands;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.ViewModels;
using IdentityModel.Client;
using System.Threading;
using System.Threading.Tasks;

namespace eTaxGo.Core.Domain.Interfaces;

public interface IAccessTokenProvider
{
    Task<TokenResponse> GetAccessToken(CancellationToken cancellationToken);
}
