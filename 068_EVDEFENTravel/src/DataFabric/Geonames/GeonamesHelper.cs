using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.Geonames;
using Serilog;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Look-ups of places (toponyms) in the GeoNames web services (searchJSON, findNearbyJSON,
    /// countryInfoJSON), signed with the GeoNames user name of InfoSettings. Airports, stations and
    /// cities are found by their IATA code, which GeoNames keeps as an alternate name of language
    /// "iata". While access is suspended (SuspendGeositeAccess, e.g. in tests) nothing is asked and
    /// every look-up finds nothing; a failed call is logged and also finds nothing.
    /// </summary>
    public static class GeonamesHelper
    {
        private const string IataLanguage = "iata";

        /// <summary>
        /// Radius in kilometres for searches near a point.
        /// </summary>
        private const int NearbyRadiusKm = 50;

        private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(30) };

        private static DateTime _suspendedUntilUtc = DateTime.MinValue;

        /// <summary>
        /// Base address of the GeoNames web services.
        /// </summary>
        public static string GeositeUrl { get; set; } = "http://api.geonames.org/";

        /// <summary>
        /// No GeoNames calls are made until the given time (UTC); DateTime.MaxValue suspends them for
        /// good.
        /// </summary>
        public static void SuspendGeositeAccess(DateTime untilUtc)
        {
            _suspendedUntilUtc = untilUtc;
        }

        private static bool IsSuspended => DateTime.UtcNow < _suspendedUntilUtc;

        #region Toponyms by IATA code

        /// <summary>
        /// Every toponym whose IATA code is the given one (airports, stations, cities).
        /// </summary>
        public static List<Toponym> FindToponyms(string iataCode) =>
            FindToponymsAsync(iataCode, CancellationToken.None).GetAwaiter().GetResult();

        public static async Task<List<Toponym>> FindToponymsAsync(string iataCode, CancellationToken ct)
        {
            var code = iataCode?.Trim().ToUpperInvariant();
            if (string.IsNullOrEmpty(code))
                return new List<Toponym>();
            var found = await SearchAsync(new Dictionary<string, string> { ["q"] = code, ["maxRows"] = "50" }, ct).ConfigureAwait(false);
            return found.Where(t => HasIataCode(t, code)).ToList();
        }

        /// <summary>
        /// The toponym with the IATA code and of the place type (any type for PlaceType_Unknown);
        /// of several, the one nearest to the point when a point is given.
        /// </summary>
        public static Toponym FindToponym(string iataCode, char placeType, double latitude, double longitude) =>
            FindToponymAsync(iataCode, placeType, latitude, longitude, CancellationToken.None).GetAwaiter().GetResult();

        public static async Task<Toponym> FindToponymAsync(string iataCode, char placeType, double latitude, double longitude, CancellationToken ct)
        {
            var toponyms = await FindToponymsAsync(iataCode, ct).ConfigureAwait(false);
            var ofType = placeType == Place.PlaceType_Unknown
                ? toponyms
                : toponyms.Where(t => Place.ConvertToponymPlaceType(t) == placeType).ToList();
            return Nearest(ofType, latitude, longitude);
        }

        #endregion

        #region Toponyms near a point

        /// <summary>
        /// The toponyms of the place type within NearbyRadiusKm of the point, nearest first. When an
        /// IATA code is given, toponyms that carry that code come first.
        /// </summary>
        public static List<Toponym> FindToponymsNear(double latitude, double longitude, char placeType, string iataCode) =>
            FindToponymsNearAsync(latitude, longitude, placeType, iataCode, CancellationToken.None).GetAwaiter().GetResult();

        public static async Task<List<Toponym>> FindToponymsNearAsync(double latitude, double longitude, char placeType, string iataCode, CancellationToken ct)
        {
            var parameters = new Dictionary<string, string>
            {
                ["lat"] = latitude.ToString(CultureInfo.InvariantCulture),
                ["lng"] = longitude.ToString(CultureInfo.InvariantCulture),
                ["radius"] = NearbyRadiusKm.ToString(CultureInfo.InvariantCulture),
                ["maxRows"] = "50",
            };
            AddFeatureFilter(parameters, placeType);
            var found = await CallAsync("findNearbyJSON", parameters, ct).ConfigureAwait(false);
            var code = iataCode?.Trim().ToUpperInvariant();
            return found
                .OrderByDescending(t => !string.IsNullOrEmpty(code) && HasIataCode(t, code))
                .ThenBy(t => Distance(t, latitude, longitude))
                .ToList();
        }

        /// <summary>
        /// The city of a place: the city with the city code when there is one, else the nearest
        /// populated place to the point. The altitude does not narrow the search.
        /// </summary>
        public static Toponym FindCityToponym(string iataCode, string cityCode, double latitude, double longitude, int altitude) =>
            FindCityToponymAsync(iataCode, cityCode, latitude, longitude, altitude, CancellationToken.None).GetAwaiter().GetResult();

        public static async Task<Toponym> FindCityToponymAsync(string iataCode, string cityCode, double latitude, double longitude, int altitude, CancellationToken ct)
        {
            var hasPoint = Math.Abs(latitude) > double.Epsilon || Math.Abs(longitude) > double.Epsilon;
            foreach (var code in new[] { cityCode, iataCode }.Where(c => !string.IsNullOrWhiteSpace(c)).Distinct())
            {
                var cities = (await FindToponymsAsync(code, ct).ConfigureAwait(false))
                    .Where(t => Place.ConvertToponymPlaceType(t) == Place.PlaceType_City)
                    .ToList();
                if (cities.Count > 0)
                    return hasPoint ? Nearest(cities, latitude, longitude) : cities[0];
            }
            if (!hasPoint)
                return null;
            var near = await FindToponymsNearAsync(latitude, longitude, Place.PlaceType_City, iataCode, ct).ConfigureAwait(false);
            return near.FirstOrDefault();
        }

        #endregion

        #region Toponyms by name

        /// <summary>
        /// The most populated city of the country with exactly this name, in the first-level
        /// division (the state, for the United States) when one is given.
        /// </summary>
        public static Toponym FindToponymByName(string countryCode, string name, string stateCode = null) =>
            FindToponymByNameAsync(countryCode, name, CancellationToken.None, stateCode).GetAwaiter().GetResult();

        public static async Task<Toponym> FindToponymByNameAsync(string countryCode, string name, CancellationToken ct, string stateCode = null)
        {
            if (string.IsNullOrWhiteSpace(name))
                return null;
            var parameters = new Dictionary<string, string>
            {
                ["name_equals"] = name.Trim(),
                ["featureClass"] = "P",
                ["orderby"] = "population",
                ["maxRows"] = "1",
            };
            if (!string.IsNullOrWhiteSpace(countryCode))
                parameters["country"] = countryCode.Trim().ToUpperInvariant();
            if (!string.IsNullOrWhiteSpace(stateCode))
                parameters["adminCode1"] = stateCode.Trim().ToUpperInvariant();
            var found = await SearchAsync(parameters, ct).ConfigureAwait(false);
            return found.FirstOrDefault();
        }

        /// <summary>
        /// The time zone id of the capital of the country; null when GeoNames does not know it.
        /// </summary>
        public static string GetCountryCapitalTimezoneId(string countryCode)
        {
            if (string.IsNullOrWhiteSpace(countryCode) || IsSuspended)
                return null;
            var cc = countryCode.Trim().ToUpperInvariant();
            var json = GetJsonAsync("countryInfoJSON", new Dictionary<string, string> { ["country"] = cc }, CancellationToken.None).GetAwaiter().GetResult();
            if (json == null)
                return null;
            string capital = null;
            using (var doc = JsonDocument.Parse(json))
            {
                if (doc.RootElement.TryGetProperty("geonames", out var items) && items.ValueKind == JsonValueKind.Array)
                {
                    foreach (var item in items.EnumerateArray())
                    {
                        if (item.TryGetProperty("capital", out var c) && c.ValueKind == JsonValueKind.String)
                        {
                            capital = c.GetString();
                            break;
                        }
                    }
                }
            }
            if (string.IsNullOrWhiteSpace(capital))
                return null;
            return FindToponymByName(cc, capital)?.TimeZone?.Id;
        }

        #endregion

        #region Calls

        private static Task<List<Toponym>> SearchAsync(Dictionary<string, string> parameters, CancellationToken ct) =>
            CallAsync("searchJSON", parameters, ct);

        private static async Task<List<Toponym>> CallAsync(string service, Dictionary<string, string> parameters, CancellationToken ct)
        {
            if (IsSuspended)
                return new List<Toponym>();
            parameters["style"] = "FULL";
            var json = await GetJsonAsync(service, parameters, ct).ConfigureAwait(false);
            if (json == null)
                return new List<Toponym>();
            try
            {
                var result = JsonSerializer.Deserialize<Toponyms>(json);
                return result?.Items?.Where(t => t != null).ToList() ?? new List<Toponym>();
            }
            catch (JsonException ex)
            {
                Log.ForContext(typeof(GeonamesHelper)).Warning(ex, "Cannot read GeoNames {Service} answer", service);
                return new List<Toponym>();
            }
        }

        /// <summary>
        /// The JSON answer of the service, or null when the call failed or GeoNames answered with an
        /// error status (both are logged).
        /// </summary>
        private static async Task<string> GetJsonAsync(string service, Dictionary<string, string> parameters, CancellationToken ct)
        {
            parameters["username"] = InfoSettings.GeoNamesUserName;
            var query = string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value ?? "")));
            var url = GeositeUrl.TrimEnd('/') + "/" + service + "?" + query;
            try
            {
                var json = await Http.GetStringAsync(url, ct).ConfigureAwait(false);
                using var doc = JsonDocument.Parse(json);
                if (doc.RootElement.ValueKind == JsonValueKind.Object && doc.RootElement.TryGetProperty("status", out var statusElement))
                {
                    var status = statusElement.Deserialize<Status>();
                    Log.ForContext(typeof(GeonamesHelper)).Warning("GeoNames {Service} error {Value}: {Message}", service, status?.Value, status?.Message);
                    return null;
                }
                return json;
            }
            catch (Exception ex) when (ex is HttpRequestException or TaskCanceledException or JsonException && !ct.IsCancellationRequested)
            {
                Log.ForContext(typeof(GeonamesHelper)).Warning(ex, "GeoNames {Service} call failed", service);
                return null;
            }
        }

        #endregion

        #region Helpers

        private static void AddFeatureFilter(Dictionary<string, string> parameters, char placeType)
        {
            switch (placeType)
            {
                case Place.PlaceType_City:
                    parameters["featureClass"] = "P";
                    break;
                case Place.PlaceType_Airport:
                    parameters["featureCode"] = "AIRP";
                    break;
                case Place.PlaceType_Railstation:
                    parameters["featureCode"] = "RSTN";
                    break;
                case Place.PlaceType_BusStation:
                    parameters["featureCode"] = "BUSTN";
                    break;
            }
        }

        private static bool HasIataCode(Toponym toponym, string code) =>
            toponym.AlternateNames?.Any(a => string.Equals(a.Language, IataLanguage, StringComparison.OrdinalIgnoreCase)
                                             && string.Equals(a.Name?.Trim(), code, StringComparison.OrdinalIgnoreCase)) == true;

        private static Toponym Nearest(List<Toponym> toponyms, double latitude, double longitude)
        {
            if (toponyms.Count == 0)
                return null;
            var hasPoint = Math.Abs(latitude) > double.Epsilon || Math.Abs(longitude) > double.Epsilon;
            return hasPoint ? toponyms.OrderBy(t => Distance(t, latitude, longitude)).First() : toponyms[0];
        }

        /// <summary>
        /// Great-circle distance in kilometres.
        /// </summary>
        private static double Distance(Toponym toponym, double latitude, double longitude)
        {
            const double earthRadiusKm = 6371.0;
            double ToRad(double deg) => deg * Math.PI / 180.0;
            var dLat = ToRad(toponym.Latitude - latitude);
            var dLon = ToRad(toponym.Longitude - longitude);
            var a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                    Math.Cos(ToRad(latitude)) * Math.Cos(ToRad(toponym.Latitude)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return earthRadiusKm * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        #endregion
    }
}
