/*
 * Handles the cookie-authentication redirect events for denied access and for login. Each builds
 * the absolute URL of the current request as the return URL and points the redirect at the
 * configured path under a base URL. For requests detected as AJAX, no 302 is sent. The Location
 * header is set with status 403 or 401, so client script can react itself.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;

using System.Threading.Tasks;

namespace EVDEFEN.Web.Services.Helpers;

public static class FormsAuthHelper
{
    public static Task RedirectToAccessDenied(RedirectContext<CookieAuthenticationOptions> context, string baseUrl)
    {
        var request = context.Request;
        var returnUrl = request.Scheme + "://" + request.Host.ToUriComponent() + request.PathBase.ToUriComponent() + request.Path.ToUriComponent() + request.QueryString.ToUriComponent();

        // A blank baseUrl falls back to the request's scheme and host only, without PathBase.
        if (string.IsNullOrWhiteSpace(baseUrl)) baseUrl = request.Scheme + "://" + request.Host.ToUriComponent();
        // Trailing slashes are trimmed from baseUrl here so the path is joined without a double
        // slash; the return URL is URL-encoded as one query value.
        context.RedirectUri = baseUrl.TrimEnd('/') + context.Options.AccessDeniedPath + "?" + context.Options.ReturnUrlParameter + "=" + System.Net.WebUtility.UrlEncode(returnUrl);

        if (IsAjaxRequest(context.Request))
        {
            context.Response.Headers["Location"] = context.RedirectUri;
            context.Response.StatusCode = 403;
        }
        else
        {
            context.Response.Redirect(context.RedirectUri);
        }
        return Task.CompletedTask;
    }
    public static Task RedirectToLogin(RedirectContext<CookieAuthenticationOptions> context, string baseUrl)
    {
        var request = context.Request;
        var returnUrl = request.Scheme + "://" + request.Host.ToUriComponent() + request.PathBase.ToUriComponent() + request.Path.ToUriComponent() + request.QueryString.ToUriComponent();

        if (string.IsNullOrWhiteSpace(baseUrl)) baseUrl = request.Scheme + "://" + request.Host.ToUriComponent();
        // Here baseUrl is joined to LoginPath as given, without trimming.
        context.RedirectUri = baseUrl + context.Options.LoginPath + "?" + context.Options.ReturnUrlParameter + "=" + System.Net.WebUtility.UrlEncode(returnUrl);

        if (IsAjaxRequest(context.Request))
        {
            context.Response.Headers["Location"] = context.RedirectUri;
            context.Response.StatusCode = 401;
        }
        else
        {
            context.Response.Redirect(context.RedirectUri);
        }
        return Task.CompletedTask;
    }

    /// <summary>
    /// A request counts as AJAX if X-Requested-With equals "XMLHttpRequest" in the query string or
    /// the header, with a case-sensitive ordinal comparison.
    /// </summary>
    private static bool IsAjaxRequest(Microsoft.AspNetCore.Http.HttpRequest request) => string.Equals(request.Query["X-Requested-With"], "XMLHttpRequest", System.StringComparison.Ordinal) || string.Equals(request.Headers["X-Requested-With"], "XMLHttpRequest", System.StringComparison.Ordinal);
}
