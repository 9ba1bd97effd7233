/*
 * Authenticates each request by HTTP Basic credentials, checked against the WebApiUsername and
 * WebApiPassword configuration values. The header is parsed, base64-decoded as UTF-8 and split
 * into user and password at the first colon, and both parts are compared ordinally and
 * case-sensitively. On success the principal's only claim is the user name, under the scheme name
 * the handler was registered with. Each failure returns Fail with a short reason rather than
 * throwing.
 */
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Options;

namespace WebApi
{
    /// <summary>
    /// Basic authentication against the WebApiUsername/WebApiPassword pair of appsettings.json
    /// (the pair the store sync client sends).
    /// </summary>
    public class BasicAuthenticationHandler : AuthenticationHandler<AuthenticationSchemeOptions>
    {
        private readonly IConfiguration _configuration;

        public BasicAuthenticationHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger,
            UrlEncoder encoder, IConfiguration configuration) : base(options, logger, encoder)
        {
            _configuration = configuration;
        }

        protected override Task<AuthenticateResult> HandleAuthenticateAsync()
        {
            // TryParse fails on a missing or malformed header. A header with another scheme or
            // with no parameter also ends here, with the same message.
            if (!AuthenticationHeaderValue.TryParse(Request.Headers.Authorization, out var header)
                || !"Basic".Equals(header.Scheme, StringComparison.OrdinalIgnoreCase) || header.Parameter == null)
            {
                return Task.FromResult(AuthenticateResult.Fail("Missing Authorization Header"));
            }

            string credentials;
            try
            {
                credentials = Encoding.UTF8.GetString(Convert.FromBase64String(header.Parameter));
            }
            catch (FormatException)
            {
                return Task.FromResult(AuthenticateResult.Fail("Invalid Authorization Header"));
            }

            // Only the first colon splits, so "shop:a:b" gives user "shop" and password "a:b".
            // With no colon, the whole text is the user name and the password is empty.
            var separator = credentials.IndexOf(':');
            var username = separator < 0 ? credentials : credentials[..separator];
            var password = separator < 0 ? string.Empty : credentials[(separator + 1)..];
            var expectedUsername = _configuration["WebApiUsername"];
            var expectedPassword = _configuration["WebApiPassword"];
            // An empty or missing configured user name rejects every request, so an absent setting
            // lets no blank login through.
            if (string.IsNullOrEmpty(expectedUsername) || username != expectedUsername || password != expectedPassword)
            {
                return Task.FromResult(AuthenticateResult.Fail("Invalid Username or Password"));
            }

            // The identity and ticket carry Scheme.Name so that authorization can tie the user to
            // this scheme.
            var identity = new ClaimsIdentity(new[] { new Claim(ClaimTypes.Name, username) }, Scheme.Name);
            var ticket = new AuthenticationTicket(new ClaimsPrincipal(identity), Scheme.Name);
            return Task.FromResult(AuthenticateResult.Success(ticket));
        }
    }
}
