/*
 * Members that integration events carry to identify the company and the acting user.
 */
namespace eTaxGo.Core.Domain.Events;

public interface IETaxGoIntegrationEvent
{
    string CompanyCode { get; set; }
    string Username { get; set; }
    string UserId { get; set; }
}
