/*
 * Provides two ISystemUser implementations. EventBusUser carries only a user id, username and
 * company code, read from a JSON event message or copied from another ISystemUser, and answers
 * every request query with null, false, zero or no claims. SystemUser reads identity, claims,
 * connection and headers from the current HttpContext and caches the User fetched through
 * ICoreUserService. CompanyCode, PictureUrl and AccessLevel read that cache, so they stay null or
 * zero until LoadUser has completed for an authenticated request.
 */
using eTaxGo.Core.Domain.Interfaces;
using eTaxGo.Domain.Core.Interfaces;
using eTaxGo.Domain.Core.Models;
using eTaxGo.Domain.Core.StringUtils;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Claims;

namespace eTaxGo.Core.Domain
{
    public class EventBusUser : ISystemUser
    {
        public EventBusUser()
        {
        }

        public User User => null;

        public EventBusUser(string message)
		{
			// Throws on text that is not a JSON object; a missing key leaves the matching property
			// null.
			var o = JObject.Parse(message);
			UserId = o.Value<string>("UserId");
			Username = o.Value<string>("Username");
			CompanyCode = o.Value<string>("CompanyCode");
		}

		/// <summary>
		/// Copies only the three identity values; PictureUrl stays null and the source's claims and
		/// User are not carried over.
		/// </summary>
		public EventBusUser(ISystemUser sysUser)
		{
			UserId = sysUser.UserId;
			Username = sysUser.Username;
			CompanyCode = sysUser.CompanyCode;
		}

		public string? Username { get; }
        public string? UserId { get; }
		public string? CompanyCode { get; }
		public string? PictureUrl { get; }
		/// <summary>
		/// Newtonsoft.Json leaves this out when serializing.
		/// </summary>
		[JsonIgnore]
		public int AccessLevel => 0;

		public IEnumerable<Claim>? GetClaimsIdentity()
        {
			return Enumerable.Empty<Claim>();
        }     
		public string? GetDeviceInfo()
        {
			return null;
        }

		public string? GetLocalIpAddress()
        {
			return null;
        }

		public string? GetRemoteIpAddress()
        {
			return null;
		}

		public string? GetUserAgent()
        {
			return null;
        }

		public bool IsAuthenticated()
        {
			return false;
        }

		public bool IsInRole(string role)
        {
			return false;
		}
	    public string? GetBearerToken()
	    {
		    return null;
	    }
        public Task<User?> LoadUser()
        {
            return Task.FromResult<User?>(null);
        }
    }
    public class SystemUser(IHttpContextAccessor accessor, ICoreUserService coreUserService, IUserRepository userRepository) : ISystemUser
    {
        
        private bool userLoaded;
        private User? user;

        public User? User => user;

        public async Task<User?> LoadUser()
        {
            // Unauthenticated requests get null without touching the cache. The service is queried
            // only while nothing is cached; a null result leaves userLoaded false so the next call
            // queries again, while a found user is reused for this instance's lifetime.
            if (!IsAuthenticated())
                return null;
            if (!userLoaded && user == null)
            {
                user =  await coreUserService.GetCoreSystemUser();
                if (user == null)
                    return null;
                userLoaded = true;
            }
            return user;
        }
        
        public string? Username => GetUsername();

        /// <summary>
        /// Falls back from the "username" claim to Identity.Name to the "sub" claim, returning an
        /// empty string rather than null when none is present; a token with only a sub claim yields
        /// the sub value.
        /// </summary>
        private string GetUsername()
        {
            var name = accessor?.HttpContext?.User.FindFirst("username")?.Value;
            if (name.IsPresent())
                return name;

            name = accessor?.HttpContext?.User?.Identity?.Name;
            if (name.IsPresent())
                return name;

            name = accessor?.HttpContext?.User?.FindFirst("sub")?.Value;
            return name??string.Empty;
        }

        public string? UserId => accessor?.HttpContext?.User.FindFirst("sub")?.Value;  //depend on Sub claim as it is core availiable

        public string? CompanyCode => User?.CompanyCode;

        public string? PictureUrl => User?.PictureUrl;

        public int AccessLevel => User?.AccessLevel ?? 0;

        public bool IsAuthenticated()
        {
            return accessor?.HttpContext?.User?.Identity?.IsAuthenticated ?? false;
        }

        public bool IsInRole(string role)
        {
            return accessor?.HttpContext?.User?.IsInRole(role) ?? false;
        }

        public IEnumerable<Claim>? GetClaimsIdentity()
        {
            return accessor?.HttpContext?.User?.Claims;
        }

        public string? GetRemoteIpAddress()
        {
            return accessor?.HttpContext?.Connection?.RemoteIpAddress?.ToString();
        }

        public string? GetLocalIpAddress()
        {
            return accessor?.HttpContext?.Connection?.LocalIpAddress?.ToString();
        }

        public string? GetUserAgent()
        {
            // Returns an empty string with no HttpContext, but null when the request lacks a
            // User-Agent header.
            if (accessor.HttpContext == null)
                return string.Empty;

            return accessor.HttpContext?.Request?.Headers["User-Agent"].FirstOrDefault();
        }

        /// <summary>
        /// Get Device Info for audit
        /// </summary>
        public string? GetDeviceInfo()
        {
            if (accessor.HttpContext == null)
                return string.Empty;

            if (accessor.HttpContext?.Request == null)
                return string.Empty;

            if (accessor.HttpContext?.Request.Headers == null)
                return string.Empty;

            // Keeps headers whose names start with "X-" (case-sensitive). Each becomes a JSON
            // property holding its comma-joined values, so "X-Device: pos1" gives {"X-Device":
            // "pos1"}, and no matches give "{}".
            var values = accessor.HttpContext?.Request?.Headers?.Where(w=>w.Key.StartsWith("X-"));
            if (values == null)
                return string.Empty;
            var v = new JObject();
            foreach (var header in values)
            {
                v.Add(header.Key, header.Value.ToString());
            }
            
            return v.ToString();
        }

        public string? GetBearerToken()
        {
            // Returns the whole Authorization value, including its case-insensitively matched
            // "bearer " prefix, or null when no value starts with it.
            var bearer = accessor.HttpContext.Request.Headers["Authorization"].FirstOrDefault(h=>h.StartsWith("bearer ", StringComparison.InvariantCultureIgnoreCase));
            return bearer;
        }
    }
}
