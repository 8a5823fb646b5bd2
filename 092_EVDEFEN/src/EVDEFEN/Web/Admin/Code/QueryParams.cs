using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Microsoft.AspNetCore.Http;
using BrivoLio;
using BelbeRix.Web;
using EVDEFEN.News.Client;
using EVDEFEN.Travel.Services.Taxes.Data;
using EVDEFEN.Web.Services.Data;
using EVDEFEN.Web.Services.Issues.Data;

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

        public static UserTypeEnum GetUserType(this HttpRequest request)
        {
            return Enum.TryParse(request.Query["type"], true, out UserTypeEnum type) ? type : UserTypeEnum.All;
        }

        public static DateTime? GetBeforeUtc(this HttpRequest request)
        {
            return DateTime.TryParse(request.Query["before"], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime before)
                ? before
                : null;
        }

        /// <summary>
        /// The number of items to skip (offset), 0 when none or a negative one is given.
        /// </summary>
        public static int GetOffset(this HttpRequest request)
        {
            return int.TryParse(request.Query["offset"], out int offset) && offset > 0 ? offset : 0;
        }

        public static bool GetIsDescendingOrder(this HttpRequest request) => request.GetIsDescending();

        public static IssueStateFilter GetIssueStateFilter(this HttpRequest request)
        {
            return Enum.TryParse(request.Query["state"], true, out IssueStateFilter state) ? state : IssueStateFilter.All;
        }

        public static string GetAuthor(this HttpRequest request) => request.Query["author"].ToString().NullIfEmpty();

        /// <summary>
        /// The date given under <paramref name="name"/> (ISO 8601), or null.
        /// </summary>
        public static DateTime? GetDate(this HttpRequest request, string name)
        {
            return DateTime.TryParse(request.Query[name], CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date) ? date : null;
        }

        /// <summary>
        /// The query value <paramref name="name"/> converted to <typeparamref name="T"/>, or its
        /// default when it is not given.
        /// </summary>
        public static T GetAs<T>(this HttpRequest request, string name)
        {
            var value = request.Query[name].ToString();
            return string.IsNullOrEmpty(value) ? default : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        public static T GetRequiredAs<T>(this HttpRequest request, string name)
        {
            if (string.IsNullOrEmpty(request.Query[name].ToString())) throw new ClientException($"The parameter \"{name}\" is required.");
            return request.GetAs<T>(name);
        }

        public static TaxFilter GetTaxFilter(this HttpRequest request)
        {
            return Enum.TryParse(request.Query["filter"], true, out TaxFilter filter) ? filter : TaxFilter.All;
        }

        public static NewsSelectorEnum GetNewsType(this HttpRequest request)
        {
            return Enum.TryParse(request.Query["type"], true, out NewsSelectorEnum type) ? type : default;
        }

        /// <summary>
        /// The GDS asked for (gds), Unknown when none or an unknown one is given.
        /// </summary>
        public static GdsEnum GetGds(this HttpRequest request)
        {
            return Enum.TryParse(request.Query["gds"], true, out GdsEnum gds) ? gds : GdsEnum.Unknown;
        }

        /// <summary>
        /// The place list's search fields: code (iata), name, city and country.
        /// </summary>
        public static string GetIATACodeToSearch(this HttpRequest request) => request.Query["iata"].ToString().NullIfEmpty();

        public static string GetNameToSearch(this HttpRequest request) => request.Query["name"].ToString().NullIfEmpty();

        public static string GetCityNameToSearch(this HttpRequest request) => request.Query["city"].ToString().NullIfEmpty();

        public static string GetCountryNameToSearch(this HttpRequest request) => request.Query["country"].ToString().NullIfEmpty();

        private static string NullIfEmpty(this string value) => string.IsNullOrEmpty(value) ? null : value;
    }
}
