/*
 * Supplies the cookie-authentication handlers for access-denied and login redirects. They target
 * the configured site URL and pass the full current URL as the return parameter. Both handlers
 * follow the same steps and differ only in target path and status code. A request marked as
 * XMLHttpRequest gets a Location header with 403 or 401, so script callers see the failure. Any
 * other request gets an ordinary redirect.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Primitives;
using System;
using System.Net;
using System.Threading.Tasks;
using EVDEFEN.Web.TravelAdmin.Services.Extensions;

namespace EVDEFEN.Web.TravelAdmin.Helpers
{
    public static class FormsAuthHelper
    {
        public static Task RedirectToAccessDenied(RedirectContext<CookieAuthenticationOptions> context)
        {
            var request = context.Request;
            var siteUrl = request.GetSiteUrl();

            var returnUrl = request.Scheme + "://" + request.Host.ToUriComponent() + request.PathBase.ToUriComponent() + request.Path.ToUriComponent() + request.QueryString.ToUriComponent();

            // A blank configured site URL falls back to the request's scheme and host, without the
            // base path.
            if (string.IsNullOrWhiteSpace(siteUrl))
                siteUrl = request.Scheme + "://" + request.Host.ToUriComponent();

            context.RedirectUri = siteUrl + context.Options.AccessDeniedPath + "?" + context.Options.ReturnUrlParameter + "=" + WebUtility.UrlEncode(returnUrl);

            if (IsAjaxRequest(context.Request))
            {
                // Because the status is not 3xx, an XMLHttpRequest does not follow the Location
                // automatically, and the script can read it from the header.
                context.Response.Headers["Location"] = context.RedirectUri;
                context.Response.StatusCode = 403;
            }
            else
            {
                context.Response.Redirect(context.RedirectUri);
            }

            return Task.CompletedTask;
        }

        public static Task RedirectToLogin(RedirectContext<CookieAuthenticationOptions> context)
        {
            var request = context.Request;
            var siteUrl = request.GetSiteUrl();

            var returnUrl = request.Scheme + "://" + request.Host.ToUriComponent() + request.PathBase.ToUriComponent() + request.Path.ToUriComponent() + request.QueryString.ToUriComponent();

            if (string.IsNullOrWhiteSpace(siteUrl))
                siteUrl = request.Scheme + "://" + request.Host.ToUriComponent();

            context.RedirectUri = siteUrl + context.Options.LoginPath + "?" + context.Options.ReturnUrlParameter + "=" + WebUtility.UrlEncode(returnUrl);

            if (IsAjaxRequest(context.Request))
            {
                context.Response.Headers["Location"] = context.RedirectUri;
                context.Response.StatusCode = 401;
            }
            else
                context.Response.Redirect(context.RedirectUri);

            return Task.CompletedTask;
        }

        private static bool IsAjaxRequest(HttpRequest request)
        {
            // The comparison is ordinal and therefore case-sensitive, so "xmlhttprequest" is not
            // treated as AJAX; the query string is checked as well as the header.
            return String.Equals((string)request.Query["X-Requested-With"], "XMLHttpRequest", StringComparison.Ordinal) || String.Equals((string)request.Headers["X-Requested-With"], "XMLHttpRequest", StringComparison.Ordinal);
        }
    }
}
