namespace eTaxGo.Domain.Core.Interfaces
{
    /// <summary>
    /// Identity of whoever is acting: a web request's user or a message's sender.
    /// </summary>
    public interface ISystemUser
    {
        string? Username { get; }
        string? UserId { get; }
        string? CompanyCode { get; }
        bool IsAuthenticated();
    }
}
