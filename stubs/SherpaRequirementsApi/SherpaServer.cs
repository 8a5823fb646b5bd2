// Stand-in for Sherpa's Requirements API: POST /v3/trips on 127.0.0.1, answering in the API's JSON:API shape from the stored airports and requirements.
using System.Globalization;
using System.Net;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging;

namespace SherpaRequirementsApi;

/// <summary>
/// Answers the trip call of Sherpa's Requirements API: every segment sent comes back with its
/// origin and destination filled in (country ISO3 code and names, from the stored airports) and a
/// summary whose groupings list the stored requirements that apply to the travellers sent; the
/// requirements themselves come in "included". Errors come as a JSON:API "errors" list with the
/// matching status (401 for a wrong key, 400 for a request that can't be answered).
/// </summary>
public sealed class SherpaServer : IAsyncDisposable
{
    private static readonly string[] DestinationGroupings = ["VISAS", "DESTINATION_DOCUMENTS", "DESTINATION_TRAVEL_RESTRICTIONS", "LOCAL_RESTRICTIONS"];
    private static readonly string[] OriginGroupings = ["ORIGIN_DOCUMENTS", "ORIGIN_TRAVEL_RESTRICTIONS"];

    private readonly WebApplication _app;
    private readonly string? _apiKey;

    private SherpaServer(WebApplication app, string? apiKey)
    {
        _app = app;
        _apiKey = apiKey;
    }

    /// <summary>The airports and requirements the answers are built from.</summary>
    public RequirementStore Store { get; } = new();

    /// <summary>The address to give the Sherpa configuration's BaseUrl, e.g. http://127.0.0.1:8082.</summary>
    public Uri BaseUrl => new(_app.Urls.First());

    /// <summary>Starts listening on 127.0.0.1 at the given port (0 picks a free one); a null key accepts any key.</summary>
    public static async Task<SherpaServer> StartAsync(int port, string? apiKey = null, CancellationToken ct = default)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        builder.WebHost.ConfigureKestrel(o => o.Listen(IPAddress.Loopback, port));
        var app = builder.Build();
        var server = new SherpaServer(app, apiKey);
        app.MapPost("/v3/trips", server.TripsAsync);
        await app.StartAsync(ct);
        return server;
    }

    public Task WaitForShutdownAsync() => _app.WaitForShutdownAsync();

    public async ValueTask DisposeAsync()
    {
        await _app.StopAsync();
        await _app.DisposeAsync();
    }

    private async Task<IResult> TripsAsync(HttpRequest request)
    {
        string? key = request.Query["key"];
        // With no key configured, any non-empty key passes this check, whereas the real API
        // rejects keys it did not issue; only a missing or empty key always gets the 401.
        if (string.IsNullOrEmpty(key) || (_apiKey != null && key != _apiKey))
            return Error(401, "Unauthorized", "The API key is missing or not valid");

        JsonObject? body;
        try
        {
            body = await JsonNode.ParseAsync(request.Body) as JsonObject;
        }
        catch (JsonException e)
        {
            return Error(400, "Bad Request", "The body is not JSON: " + e.Message);
        }

        var data = body?["data"] as JsonObject;
        if ((string?)data?["type"] != "TRIP")
            return Error(400, "Bad Request", "data.type must be TRIP");
        var attributes = data!["attributes"] as JsonObject;
        var segments = (attributes?["segments"] as JsonArray)?.OfType<JsonObject>().ToArray() ?? [];
        if (segments.Length == 0)
            return Error(400, "Bad Request", "data.attributes.segments is empty");
        var nationalities = ((attributes!["travellers"] as JsonArray)?.OfType<JsonObject>() ?? [])
            .Select(t => ((string?)t["nationality"])?.Trim().ToUpperInvariant())
            .ToArray();
        if (nationalities.Length == 0 || nationalities.Any(n => n is not { Length: 2 }))
            return Error(400, "Bad Request", "Every traveller needs a nationality (ISO 3166 alpha-2 country code)");

        var included = new Dictionary<string, JsonObject>();
        var outSegments = new JsonArray();
        foreach (var segment in segments)
        {
            var originCode = (string?)segment["origin"]?["airportCode"];
            var destinationCode = (string?)segment["destination"]?["airportCode"];
            var origin = Store.FindAirport(originCode);
            var destination = Store.FindAirport(destinationCode);
            if (origin == null || destination == null)
                return Error(400, "Bad Request", $"Unknown airport code {(origin == null ? originCode : destinationCode)}");
            foreach (var field in new[] { "departureDate", "arrivalDate" })
                if (!DateTime.TryParseExact((string?)segment[field], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
                    return Error(400, "Bad Request", $"{field} must be a date (yyyy-MM-dd)");

            var subType = (string?)segment["segmentSubType"];
            var crossesBorder = origin.CountryCode2 != destination.CountryCode2;
            var applying = new List<Requirement>();
            // A transit passenger does not enter the country: only its travel restrictions apply.
            foreach (var r in Store.RequirementsOf(destination.CountryCode2))
                if (subType == "TRANSIT" ? r.Grouping == "DESTINATION_TRAVEL_RESTRICTIONS"
                        : DestinationGroupings.Contains(r.Grouping) && (crossesBorder || r.Grouping == "LOCAL_RESTRICTIONS"))
                    applying.Add(r);
            if (crossesBorder && subType != "TRANSIT")
                applying.AddRange(Store.RequirementsOf(origin.CountryCode2).Where(r => OriginGroupings.Contains(r.Grouping)));
            // A country's rules are not for its own nationals.
            applying.RemoveAll(r => nationalities.All(n => string.Equals(n, r.CountryCode2, StringComparison.OrdinalIgnoreCase)));

            var groupings = new JsonArray();
            foreach (var group in applying.GroupBy(r => r.Grouping))
            {
                groupings.Add(new JsonObject
                {
                    ["type"] = group.Key,
                    ["label"] = Label(group.Key),
                    ["enforcement"] = "MANDATORY",
                    ["included"] = new JsonArray(group.Select(r => (JsonNode)new JsonObject { ["id"] = r.Id, ["type"] = Kind(r) }).ToArray()),
                });
                foreach (var r in group)
                    included.TryAdd(r.Id, Included(r));
            }

            var outSegment = new JsonObject
            {
                ["segmentType"] = (string?)segment["segmentType"] ?? "OUTBOUND",
                ["origin"] = Place(origin),
                ["destination"] = Place(destination),
                ["travelMode"] = (string?)segment["travelMode"] ?? "AIR",
                ["departureDate"] = (string?)segment["departureDate"],
                ["departureTime"] = (string?)segment["departureTime"],
                ["arrivalDate"] = (string?)segment["arrivalDate"],
                ["arrivalTime"] = (string?)segment["arrivalTime"],
                ["borderCrossing"] = crossesBorder ? "INTERNATIONAL" : "DOMESTIC",
                ["summary"] = new JsonObject
                {
                    ["headline"] = applying.Count == 0 ? "No requirements" : $"{applying.Count} requirement(s) for {destination.CountryName}",
                    ["groupings"] = groupings,
                },
            };
            if (subType != null) outSegment["segmentSubType"] = subType;
            outSegments.Add(outSegment);
        }

        var answer = new JsonObject
        {
            ["meta"] = new JsonObject { ["copyright"] = "Sherpa Requirements API stand-in", ["version"] = "3", ["count"] = outSegments.Count },
            ["data"] = new JsonObject
            {
                ["type"] = "TRIP",
                ["attributes"] = new JsonObject { ["category"] = (string?)attributes["category"], ["segments"] = outSegments },
            },
            ["included"] = new JsonArray(included.Values.Select(i => (JsonNode)i).ToArray()),
        };
        return Results.Text(answer.ToJsonString(), "application/vnd.api+json");
    }

    private static string Kind(Requirement r) => r.Grouping.EndsWith("DOCUMENTS") ? "PROCEDURE" : "RESTRICTION";

    private static string Label(string grouping) => grouping switch
    {
        "VISAS" => "Visa requirements",
        "DESTINATION_DOCUMENTS" or "ORIGIN_DOCUMENTS" => "Documents and forms",
        "DESTINATION_TRAVEL_RESTRICTIONS" or "ORIGIN_TRAVEL_RESTRICTIONS" => "Travel restrictions",
        _ => "Local restrictions",
    };

    private static JsonObject Place(Airport a) => new()
    {
        ["countryCode"] = a.CountryCode3,
        ["countryName"] = a.CountryName,
        ["airportCode"] = a.Code,
        ["airportName"] = a.Name,
    };

    private static JsonObject Included(Requirement r)
    {
        var attributes = new JsonObject
        {
            ["category"] = r.Grouping,
            ["country"] = r.CountryCode2,
            ["title"] = r.Title,
            ["description"] = r.Description,
            ["enforcement"] = "MANDATORY",
        };
        if (r.DocumentTypes is { Length: > 0 })
            attributes["documentType"] = new JsonArray(r.DocumentTypes.Select(t => (JsonNode)t).ToArray());
        if (r.Links is { Length: > 0 })
            attributes["documentLinks"] = new JsonArray(r.Links.Select(l => (JsonNode)new JsonObject { ["type"] = "LINK", ["title"] = l.Title, ["url"] = l.Url }).ToArray());
        if (r.Source != null)
            attributes["source"] = new JsonObject { ["title"] = r.Source.Title, ["url"] = r.Source.Url };
        return new JsonObject { ["id"] = r.Id, ["type"] = Kind(r), ["attributes"] = attributes };
    }

    private static IResult Error(int status, string title, string detail)
        => Results.Text(new JsonObject
        {
            ["errors"] = new JsonArray(new JsonObject { ["status"] = status.ToString(CultureInfo.InvariantCulture), ["title"] = title, ["detail"] = detail }),
        }.ToJsonString(), "application/vnd.api+json", statusCode: status);
}
