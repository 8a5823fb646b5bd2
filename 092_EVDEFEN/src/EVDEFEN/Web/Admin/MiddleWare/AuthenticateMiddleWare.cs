/*
 * Runs before the rest of the pipeline to turn a legacy forms-authentication cookie into the
 * request's user. It decrypts the cookie with keys from configuration and renews it once half its
 * lifetime has passed. It then builds a principal from the ticket name. Any failure signs the user
 * out, and a missing or expired ticket leaves the request anonymous.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System;
using System.Net.Http;
using System.Security.Claims;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;
using BelbeRix.Authentication;
using EVDEFEN.Web.Admin.Extensions;
using EVDEFEN.Web.Admin.Helpers;
using EVDEFEN.Web.Services.Code;
using EVDEFEN.Web.Services.Extensions;

namespace EVDEFEN.Web.Admin.MiddleWare
{
    public class AuthenticateMiddleWare
    {
        private RequestDelegate _next;

        private readonly ILogger<AuthenticateMiddleWare> _logger;

        public AuthenticateMiddleWare(RequestDelegate next, ILogger<AuthenticateMiddleWare> logger)
        {
            _next = next;
            _logger = logger;
        }

        public async Task Invoke(HttpContext context)
        {
            OnAuthenticateRequest(context);
            await _next(context);
        }

        private void OnAuthenticateRequest(HttpContext httpContext)
        {
            PrincipalDomain principalDomain = null;
            try
            {
                string cookieName = Utils.GetAuthCookieName(httpContext);
                string authCookieValue = httpContext.Request.Cookies[cookieName];
                if (authCookieValue != null)
                {
                    string decryptionKey = httpContext.GetConfigurationValue<string>("FormsAuthentication:DecryptionKey");
                    string validationKey = httpContext.GetConfigurationValue<string>("FormsAuthentication:ValidationKey");
                    var encryptor = new LegacyFormsAuthenticationTicketEncryptor(decryptionKey, validationKey);
                    var ticket = encryptor.DecryptCookie(authCookieValue);
                    if (!ticket.Expired)
                    {
                        // This is sliding renewal. For a ticket issued at 10:00 and expiring at
                        // 10:30, half the span is 900 seconds, so any request after 10:15 reissues
                        // the cookie with the same name and persistence.
                        if (DateTime.Now > ticket.IssueDate.AddSeconds((ticket.Expiration - ticket.IssueDate).TotalSeconds / 2))
                            FormsAuthenticationHelper.SetAuthCookie(ticket.Name, ticket.IsPersistent, httpContext, true);
                        principalDomain = httpContext.CreatePrincipalDomain(ticket.Name);
                    }
                }
            }
            catch (Exception ex)
            {
                // A decrypt or principal failure signs the user out and leaves principalDomain
                // null, so the anonymous branch below runs.
                Utils.SignOut(httpContext.Request, httpContext.Response);
                _logger.LogError(ex, $"Unable to create {nameof(PrincipalDomain)}.");
            }

            if (principalDomain != null)
            {
                httpContext.User = new ClaimsPrincipal(principalDomain.ToPrincipal());
            }
            else
            {
                // With no principal, the shared principal state, the request user and the thread
                // principal are all reset, so the request proceeds unauthenticated.
                PrincipalDomain.Clear();
                httpContext.User = null;
                Thread.CurrentPrincipal = new ClaimsPrincipal();
            }
        }
    }
}
