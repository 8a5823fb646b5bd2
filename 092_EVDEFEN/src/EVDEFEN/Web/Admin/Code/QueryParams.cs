using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Microsoft.AspNetCore.Http;
using EVDEFEN.News.Client;

namespace EVDEFEN.Web.Admin.Code
{
    /// <summary>
    /// The list pages' query parameters: page (1-based), limit, sort, desc, search, group, user,
    /// type and before (UTC, ISO 8601). Called as QueryParams.GetPage(Request) or Request.GetPage().
    /// </summary>
    public static class QueryParams
    {
        public const int DefaultLimit = 20;

        public static int GetPage(this HttpRequest request)
        {
            return int.TryParse(request.Query["page"], out int page) && page > 0 ? page : 1;
        }

        /// <summary>
        /// The requested page size, at most <paramref name="maxLimit"/>, which is also the size when
        /// none is asked for.
        /// </summary>
        public static int GetLimit(this HttpRequest request, int maxLimit = DefaultLimit)
        {
            return int.TryParse(request.Query["limit"], out int limit) && limit > 0 ? Math.Min(limit, maxLimit) : maxLimit;
        }

        public static string GetSortField(this HttpRequest request) => request.Query["sort"].ToString().NullIfEmpty();

        public static bool GetIsDescending(this HttpRequest request)
        {
            return bool.TryParse(request.Query["desc"], out bool desc) && desc;
        }

        public static string GetSearchQuery(this HttpRequest request) => request.Query["search"].ToString().NullIfEmpty();

        /// <summary>
        /// The search query's words as criteria: "field:text" names the field, a plain word has
        /// none (Item1 null).
        /// </summary>
        public static IList<Tuple<string, string>> GetSearchCriteria(this HttpRequest request)
        {
            return (request.GetSearchQuery() ?? string.Empty)
                .Split(' ', StringSplitOptions.RemoveEmptyEntries)
                .Select(n => n.Split(':', 2))
                .Select(n => n.Length == 2 ? Tuple.Create(n[0], n[1]) : Tuple.Create((string)null, n[0]))
                .ToList();
        }

        public static string GetSearchV2Query(this HttpRequest request) => request.GetSearchQuery();

        public static string GetGroup(this HttpRequest request) => request.Query["group"].ToString().NullIfEmpty();

        public static string GetUser(this HttpRequest request) => request.Query["user"].ToString().NullIfEmpty();

        public static string GetType(HttpRequest request) => request.Query["type"].ToString().NullIfEmpty();

        public static DateTime? GetBeforeUtc(this HttpRequest request)
        {
            return DateTime.TryParse(request.Query["before"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime before)
                ? before
                : null;
        }

        public static NewsSelectorEnum GetNewsType(this HttpRequest request)
        {
            return Enum.TryParse(request.Query["type"], true, out NewsSelectorEnum type) ? type : default;
        }

        private static string NullIfEmpty(this string value) => string.IsNullOrEmpty(value) ? null : value;
    }
}
