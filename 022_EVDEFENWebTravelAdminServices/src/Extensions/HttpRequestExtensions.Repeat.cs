/*
 * Detects ajax requests by the X-Requested-With header and builds the site URL from three parts: a
 * scheme chosen by the TG_INSTANCE environment variable, the name from Utils.GetAppName, and the
 * last two labels of the request host.
 */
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
        /// Instance names for which GetScheme picks plain http.
        /// </summary>
        readonly static string[] _localConfigurations = ["admin", "my"];

        public static bool IsAjaxRequest(this HttpRequest request)
        {
            if (request is null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (request.Headers is not null)
            {
                // Exact, case-sensitive comparison; an absent header yields an empty value and so
                // false.
                return request.Headers[RequestedWithHeader] == XmlHttpRequest;
            }

            return false;
        }

        public static string GetSiteUrl(this HttpRequest request)
        {
            string scheme = GetScheme();

            string appName = Utils.GetAppName();

            string baseDomain = request.GetBaseDomain();

            return $"{scheme}://{appName}.{baseDomain.EnsureNotStartsWith(".").EnsureNotEndsWith("/")}";
        }

        private static string GetScheme()
        {
            string instance = Environment.GetEnvironmentVariable("TG_INSTANCE");

            // The instance name is lowered before the lookup, so "Admin" also selects http; any
            // other value gives https.
            return _localConfigurations.Contains(instance.ToSafeLower()) ? "http" : "https";
        }

        private static string GetBaseDomain(this HttpRequest request)
        {
            string[] hostSegments = request.Host.Value.Split(".");

            // For host "eu.app.example.com" this keeps "example.com"; Host.Value includes any
            // port, so "localhost:5000" stays a single segment.
            if (hostSegments.Length > 2)
                hostSegments = hostSegments.Skip(hostSegments.Length - 2).ToArray();

            return hostSegments.JoinString(".");
        }
    }
}
