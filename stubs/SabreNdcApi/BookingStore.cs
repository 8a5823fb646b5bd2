// Stand-in for Sabre's NDC REST API: the in-memory store of bookings (orders) that getBooking answers from.
using System.Collections.Concurrent;
using System.Security.Cryptography;

namespace SabreNdcApi;

/// <summary>A traveler of a booking.</summary>
public sealed record Traveler(string Surname, string GivenName, string PassengerCode, DateOnly? BirthDate = null);

/// <summary>A flight of a booking; departure and arrival are the airports' local times.</summary>
public sealed record Flight(string AirlineCode, int FlightNumber, string BookingClass, string From, string To,
    DateTime Departure, DateTime Arrival, string StatusCode = "HK", string? OperatingAirlineCode = null);

/// <summary>A booking as the stand-in keeps it: the PCC it was made in and by whom, its travelers and flights.</summary>
public sealed class Booking
{
    public required string Pcc { get; init; }
    public string HomePcc { get; init; } = "";
    public string Agent { get; init; } = "";
    public List<Traveler> Travelers { get; init; } = new();
    public List<Flight> Flights { get; init; } = new();
    /// <summary>Set by the store when the booking is added.</summary>
    public DateTime CreatedUtc { get; internal set; }
}

public sealed class BookingStore
{
    private readonly ConcurrentDictionary<string, Booking> _bookings = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>Keeps the booking under a new 6-letter locator, which it returns.</summary>
    public string Add(Booking booking)
    {
        booking.CreatedUtc = DateTime.UtcNow;
        while (true)
        {
            var locator = new string(Enumerable.Range(0, 6).Select(_ => (char)('A' + RandomNumberGenerator.GetInt32(26))).ToArray());
            if (_bookings.TryAdd(locator, booking)) return locator;
        }
    }

    public bool TryGet(string locator, out Booking booking) => _bookings.TryGetValue(locator, out booking!);
}
