// Stand-in for Sherpa's Requirements API: the airports and entry requirements the stand-in answers from.
using System.Text.Json;

namespace SherpaRequirementsApi;

/// <summary>An airport: its IATA code, name and the country it lies in (ISO 3166 alpha-2 and alpha-3).</summary>
public sealed record Airport(string Code, string Name, string CountryCode2, string CountryCode3, string CountryName);

/// <summary>A link of a requirement (a form to fill in, an official page).</summary>
public sealed record RequirementLink(string Title, string Url);

/// <summary>
/// One requirement of a country, in one of Sherpa's groupings (VISAS, DESTINATION_DOCUMENTS,
/// DESTINATION_TRAVEL_RESTRICTIONS, ORIGIN_DOCUMENTS, ORIGIN_TRAVEL_RESTRICTIONS, LOCAL_RESTRICTIONS).
/// ORIGIN_* requirements belong to the country a segment leaves, the others to the country it
/// arrives in. A requirement never applies to the country's own nationals.
/// </summary>
public sealed record Requirement(
    string Id,
    string CountryCode2,
    string Grouping,
    string Title,
    string Description,
    string[]? DocumentTypes = null,
    RequirementLink[]? Links = null,
    RequirementLink? Source = null);

/// <summary>Airports and requirements, filled in-process or from a JSON file ({"airports":[...],"requirements":[...]}).</summary>
public sealed class RequirementStore
{
    private readonly object _lock = new();
    private readonly Dictionary<string, Airport> _airports = new(StringComparer.OrdinalIgnoreCase);
    private readonly List<Requirement> _requirements = new();

    public void Add(Airport airport)
    {
        lock (_lock) _airports[airport.Code] = airport;
    }

    public void Add(Requirement requirement)
    {
        lock (_lock)
        {
            _requirements.RemoveAll(r => r.Id == requirement.Id);
            _requirements.Add(requirement);
        }
    }

    public Airport? FindAirport(string? code)
    {
        if (string.IsNullOrWhiteSpace(code)) return null;
        lock (_lock) return _airports.GetValueOrDefault(code.Trim());
    }

    public Requirement[] RequirementsOf(string countryCode2)
    {
        lock (_lock) return _requirements.Where(r => string.Equals(r.CountryCode2, countryCode2, StringComparison.OrdinalIgnoreCase)).ToArray();
    }

    public void Load(string path)
    {
        var file = JsonSerializer.Deserialize<StoreFile>(File.ReadAllText(path), new JsonSerializerOptions { PropertyNameCaseInsensitive = true })
                   ?? throw new InvalidDataException(path + " holds no store");
        foreach (var a in file.Airports ?? []) Add(a);
        foreach (var r in file.Requirements ?? []) Add(r);
    }

    private sealed record StoreFile(Airport[]? Airports, Requirement[]? Requirements);
}
