// Stand-in for Telvonia's FLX (JallaNex) web services, for the Telvonia adapter (021): the booking (PNR) as the stand-in keeps it, and the store of the bookings.
using System.Security.Cryptography;

namespace TelvoniaWebServices;

public sealed class Pnr
{
    public string? Locator;
    /// <summary>The office (pseudo city) that created and owns the booking.</summary>
    public string Pcc = "";
    public string CreationAgent = "";
    /// <summary>Host time (UTC) the booking was created.</summary>
    public DateTime CreatedUtc;
    public List<Traveler> Travelers = new();
    public List<Flight> Flights = new();
    public List<Phone> Phones = new();

    public Pnr Copy()
    {
        var copy = (Pnr)MemberwiseClone();
        copy.Travelers = Travelers.ToList();
        copy.Flights = Flights.ToList();
        copy.Phones = Phones.ToList();
        return copy;
    }
}

/// <summary>A traveler; Type is the passenger type code (ADT, CHD, ...).</summary>
public sealed record Traveler(string Surname, string GivenName, string Type = "ADT", string? Title = null);

/// <summary>An air segment; times local to the airports, ActionCode the segment status (HK, ...).</summary>
public sealed record Flight(string Carrier, string FlightNumber, string ClassOfService, string From, string To,
    DateTime Departure, DateTime Arrival, string ActionCode, int NumberInParty);

public sealed record Phone(string Number, string? CountryCode = null, string? CityCode = null);

public sealed class PnrStore
{
    private readonly Dictionary<string, Pnr> _pnrs = new();

    /// <summary>
    /// Stores a booking made outside the stand-in (a test's booking) as an end of transaction
    /// would: it needs names and an itinerary, gets a new 6-letter record locator and its
    /// creation time. Returns the locator.
    /// </summary>
    public string Add(Pnr pnr)
    {
        if (pnr.Travelers.Count == 0) throw new InvalidOperationException("NEED NAME IN PNR TO COMPLETE TRANSACTION");
        if (pnr.Flights.Count == 0) throw new InvalidOperationException("ITINERARY REQUIRED TO COMPLETE TRANSACTION");
        if (string.IsNullOrWhiteSpace(pnr.Pcc)) throw new InvalidOperationException("NEED OWNING PSEUDO CITY CODE");
        lock (_pnrs)
        {
            string locator;
            do locator = RandomNumberGenerator.GetString("ABCDEFGHIJKLMNOPQRSTUVWXYZ", 6);
            while (_pnrs.ContainsKey(locator));
            var stored = pnr.Copy();
            stored.Locator = locator;
            if (stored.CreatedUtc == default) stored.CreatedUtc = DateTime.UtcNow;
            stored.CreatedUtc = new DateTime(stored.CreatedUtc.Ticks - stored.CreatedUtc.Ticks % TimeSpan.TicksPerMinute, DateTimeKind.Utc);
            _pnrs[locator] = stored;
            pnr.Locator = locator;
            return locator;
        }
    }

    /// <summary>A copy of the booking of the record locator; null when there is none.</summary>
    public Pnr? Find(string? locator)
    {
        locator = locator?.Trim().ToUpperInvariant();
        if (string.IsNullOrEmpty(locator)) return null;
        lock (_pnrs)
            return _pnrs.GetValueOrDefault(locator)?.Copy();
    }
}
