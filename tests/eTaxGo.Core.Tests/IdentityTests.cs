/*
 * Checks how user identity is read from three sources: claims on the current HTTP request through
 * SystemUser, a JSON string through EventBusUser, and EventMessageInterceptor, which copies the
 * request user onto an outgoing integration event. The Accessor helper builds a request whose user
 * carries the given claims and whose request services hold a SystemUser over that same accessor.
 * This lets code that resolves ISystemUser from the request find one.
 */
using System.Security.Claims;
using EventBus.Events;
using eTaxGo.Core.Domain;
using eTaxGo.Core.Domain.EventHandlers;
using eTaxGo.Core.Domain.Events;
using eTaxGo.Domain.Core.Interfaces;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json.Linq;

namespace eTaxGo.Core.Tests;

public class IdentityTests
{
    /// <summary>
    /// A minimal event implementing IETaxGoIntegrationEvent, so the interceptor has the three
    /// identity fields to fill.
    /// </summary>
    private class TestEvent : IntegrationEvent, IETaxGoIntegrationEvent
    {
        public string CompanyCode { get; set; }
        public string Username { get; set; }
        public string UserId { get; set; }
    }

    private static HttpContextAccessor Accessor(bool authenticated, params (string Type, string? Value)[] claims)
    {
        // Claims with null values are dropped. An authentication type is passed only when
        // authenticated, because a ClaimsIdentity without one reports IsAuthenticated as false.
        var identity = new ClaimsIdentity(
            claims.Where(c => c.Value != null).Select(c => new Claim(c.Type, c.Value!)),
            authenticated ? "test" : null);
        var context = new DefaultHttpContext { User = new ClaimsPrincipal(identity) };
        var accessor = new HttpContextAccessor { HttpContext = context };
        context.RequestServices = new ServiceCollection()
            .AddSingleton<ISystemUser>(new SystemUser(accessor, coreUserService: null, userRepository: null))
            .BuildServiceProvider();
        return accessor;
    }

    [Theory]
    [InlineData("user1", "name1", "sub1", "user1")]
    [InlineData(" ", "name1", "sub1", "name1")]
    [InlineData(null, null, "sub1", "sub1")]
    [InlineData(null, null, null, "")]
    public void SystemUser_Username_FallsBackToNameThenSub(string? username, string? name, string? sub, string expected)
    {
        // Username falls back from the username claim to the Name claim to sub whenever the
        // earlier one is null or whitespace, and is empty when all three are missing. UserId is
        // the sub claim in every row.
        var user = new SystemUser(Accessor(true, ("username", username), (ClaimTypes.Name, name), ("sub", sub)), null, null);

        Assert.True(user.IsAuthenticated());
        Assert.Equal(expected, user.Username);
        Assert.Equal(sub, user.UserId);
    }

    [Fact]
    public void SystemUser_GetDeviceInfo_ReturnsXHeadersAsJson()
    {
        var accessor = Accessor(true);
        var headers = accessor.HttpContext!.Request.Headers;
        headers["X-App"] = "web";
        headers["X-Device-Id"] = "dev-1";
        headers["x-lower"] = "skipped"; // the "X-" match is case-sensitive
        headers["User-Agent"] = "agent";

        // Only headers beginning with X- come back, as a JSON object of header name to value;
        // User-Agent is left out.
        var info = JObject.Parse(new SystemUser(accessor, null, null).GetDeviceInfo()!);

        Assert.True(JToken.DeepEquals(JObject.Parse("""{"X-App":"web","X-Device-Id":"dev-1"}"""), info), info.ToString());
    }

    [Fact]
    public async Task EventBusUser_ReadsIdentityFromJson()
    {
        var user = new EventBusUser("""{"UserId":"u1","Username":"bob","CompanyCode":"C01"}""");

        Assert.Equal(("u1", "bob", "C01"), (user.UserId, user.Username, user.CompanyCode));
        // The JSON supplies all three identity fields, while LoadUser yields null for this user.
        Assert.Null(await user.LoadUser());
    }

    [Theory]
    [InlineData(true, true)]
    [InlineData(true, false)]
    [InlineData(false, false)]
    public void Interceptor_StampsUserOnlyInAuthenticatedRequest(bool hasContext, bool authenticated)
    {
        var accessor = hasContext
            ? Accessor(authenticated, ("username", "bob"), ("sub", "u1"))
            : new HttpContextAccessor();
        // CompanyCode is preset to show that the interceptor leaves it as it is in every case.
        var @event = new TestEvent { CompanyCode = "PRESET" };

        // When there is no HttpContext or the user is unauthenticated, Username and UserId stay
        // null.
        new EventMessageInterceptor(accessor).Intercept(@event);

        var stamped = hasContext && authenticated;
        Assert.Equal(stamped ? "bob" : null, @event.Username);
        Assert.Equal(stamped ? "u1" : null, @event.UserId);
        Assert.Equal("PRESET", @event.CompanyCode);
    }
}
