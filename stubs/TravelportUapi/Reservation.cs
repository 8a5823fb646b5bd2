// Stand-in for Travelport Universal API (uAPI, SOAP) for the Travelport adapter's tests and runs: a booking as the stand-in keeps it (host, office, travellers, air segments, general remarks) and its locators.
namespace TravelportUapi;

public sealed class Reservation
{
    /// <summary>The host holding the PNR: 1G Galileo, 1V Apollo, 1P Worldspan.</summary>
    public string ProviderCode = "1G";
    /// <summary>The owning office (PCC).</summary>
    public string Pcc = "";
    public DateTime CreatedUtc = DateTime.UtcNow;
    public List<Traveler> Travelers = new();
    public List<Segment> Segments = new();
    public List<string> Remarks = new();

    /// <summary>Given by the store: the host's record locator (the PNR), the universal record's and the air reservation's.</summary>
    public string? Locator;
    public string? UniversalLocator;
    public string? AirLocator;
    /// <summary>True once the PNR was imported into its universal record.</summary>
    public bool Imported;
}

/// <summary>A traveller: surname, given name, passenger type code (ADT, CHD, INF ...), an optional e-mail.</summary>
public sealed record Traveler(string Last, string First, string Type = "ADT", string? Email = null);

/// <summary>
/// An air segment; departure and arrival at the airports' local times with their UTC offsets, as
/// uAPI writes them. Status is the host's (HK, HL, UN ...); Cabin is uAPI's cabin class name.
/// </summary>
public sealed record Segment(string Carrier, string FlightNumber, string ClassOfService, string Origin, string Destination,
    DateTimeOffset Departure, DateTimeOffset Arrival, string Status = "HK", string Cabin = "Economy", string? Equipment = null);
