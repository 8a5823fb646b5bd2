/*
 * Detects ajax requests by the X-Requested-With header and composes the site URL as scheme, app
 * name from Utils and the request's base domain, with the scheme depending on the TG_INSTANCE
 * environment variable.
 */
using System.Linq;

using Microsoft.AspNetCore.Http;

using BelbeRix;
using BelbeRix.Web;

namespace EVDEFEN.Web.TravelAdmin.Services.Extensions
{
    public static class HttpRequestExtensions
    {
        private const string RequestedWithHeader = "X-Requested-With";
        private const string XmlHttpRequest = "XMLHttpRequest";

        /// <summary>
        /// Returns true if the request is an ajax request. Throws if the request object is null.
        /// </summary>
        /// <param name="request">The request</param>
        public static bool IsAjaxRequest(this HttpRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException("request");
            }

            if (request.Headers != null)
            {
                // Only the exact value "XMLHttpRequest" counts; an absent header compares as empty
                // and returns false.
                return request.Headers[RequestedWithHeader] == XmlHttpRequest;
            }

            return false;
        }

        public static string GetSiteUrl(this HttpRequest request)
        {
            string scheme = GetScheme();
            string appName = Utils.GetAppName();
            string domainName = GetBaseDomain(request);

            return $"{scheme}://{appName}.{domainName.EnsureNotStartsWith(".").EnsureNotEndsWith("/")}";
        }

        private static string GetScheme()
        {
            string instanceName = Environment.GetEnvironmentVariable("TG_INSTANCE");
            // Lowering makes the match case-insensitive, so "MY" also selects http; every other
            // instance gets https.
            return _localConfigurations.Contains(instanceName.ToSafeLower()) ? "http" : "https";
        }

        private static string GetBaseDomain(this HttpRequest request)
        {
            string[] urlParts = request.Host.Value.Split(".");
            // Hosts with more than two labels keep only the last two: "eu.app.example.com" becomes
            // "example.com"; a port stays attached to the last label.
            if (urlParts.Length > 2)
                urlParts = urlParts.Skip(urlParts.Length - 2).ToArray();
            return urlParts.JoinString(".");
        }

        /// <summary>
        /// Instance names, compared after lowering, for which GetScheme returns "http".
        /// </summary>
        private static readonly string[] _localConfigurations = new string[] { "admin", "my" };
    }
}
