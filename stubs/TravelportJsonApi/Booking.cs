// Stand-in for Travelport's JSON API for the Travelport JSON adapter's tests and runs: a booking as the stand-in keeps it (locator, PCC, travelers, air segments, the fare's currency, total and fare basis).
using FenvaTo.RestClient.Models;

namespace TravelportJsonApi;

public sealed class Booking
{
    /// <summary>The 1G record locator; given by the store when it is added.</summary>
    public string? Locator;
    /// <summary>PCC the booking was made in.</summary>
    public string Pcc = "";
    /// <summary>Day the locator was created; today when not set.</summary>
    public DateTime? Created;
    public List<Traveler> Travelers = new();
    public List<AirSegment> Segments = new();
    public string Currency = "EUR";
    public float Total;
    public string FareBasis = "Y";
}

/// <summary>A traveler; Type is the passenger type code (ADT, CHD, INF ...).</summary>
public sealed record Traveler(string Surname, string Given, string Type);

/// <summary>An air segment, times local to the airports; Status is the segment's confirmation as the API codes it.</summary>
public sealed record AirSegment(string Carrier, string Number, string ClassOfService, string From, string To,
    DateTime Departure, DateTime Arrival, ConfirmationStatusEnum Status, CabinAirEnum Cabin = CabinAirEnum.Economy);
