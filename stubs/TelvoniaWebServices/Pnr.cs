// Stand-in for Telvonia's FLX (JallaNex) web services, for the Telvonia adapter (021): the booking (PNR) as the stand-in keeps it, and the store of the bookings.
using System.Security.Cryptography;

namespace TelvoniaWebServices;

public sealed class Pnr
{
    public string? Locator;
    /// <summary>The NDC order id of a booking made as an NDC order (null for an FLX booking).</summary>
    public string? OrderId;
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

    /// <summary>
    /// Stores a booking made as an NDC order: as Add, and it gets an order id (the owning
    /// carrier's code and ten digits). Returns the order id.
    /// </summary>
    public string AddOrder(Pnr pnr)
    {
        Add(pnr);
        lock (_pnrs)
        {
            string orderId;
            do orderId = pnr.Flights[0].Carrier + RandomNumberGenerator.GetString("0123456789", 10);
            while (_pnrs.Values.Any(p => p.OrderId == orderId));
            pnr.OrderId = _pnrs[pnr.Locator!].OrderId = orderId;
            return orderId;
        }
    }

    /// <summary>Copies of the NDC orders of the office created in [fromUtc, toUtc).</summary>
    public List<Pnr> Orders(string? pcc, DateTime fromUtc, DateTime toUtc)
    {
        lock (_pnrs)
            return _pnrs.Values.Where(p => p.OrderId != null && p.Pcc == pcc && p.CreatedUtc >= fromUtc && p.CreatedUtc < toUtc)
                .OrderBy(p => p.CreatedUtc).Select(p => p.Copy()).ToList();
    }

    /// <summary>A copy of the NDC order of the order id; null when there is none.</summary>
    public Pnr? FindOrder(string? orderId)
    {
        lock (_pnrs)
            return _pnrs.Values.FirstOrDefault(p => p.OrderId != null && p.OrderId == orderId?.Trim())?.Copy();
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
