using System.Diagnostics.CodeAnalysis;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// What a reference in a reservation points to; Pax is zero.
/// </summary>
[SuppressMessage(@"ReSharper", @"BadEmptyBracesLineBreaks")]
public enum GdsReferenceTypeEnum
{
    // ReSharper disable once BadEmptyBracesLineBreaks
    Pax,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Segment,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Element,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Ssr,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Svc,
    // ReSharper disable once BadEmptyBracesLineBreaks
    Seat,
    // the names below are used by callers in this tree
    Passenger = 6,
    Flight = 7,
    Tattoo = 8,
    GdsBook = 9,
    TicketedFlight = 10,
    PnrDate = 11,
    IssueDate = 12,
    pax = Pax,
    segment = Segment,
    FlightSegment = 13,
    PaxRph = 14,
    PaxNo = 15,
    SegmentOrder = 16,
    PassengerTattoo = 17,
    OtherDataElements = 18,
    GdsReference = 19,
    Regular = 20,
    ElementManagement = 21,
    Itinerary = 22,
    Pnr = 23,
    // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions)
    Traveler = Passenger,
    TripSegment = Segment,
    Gds = 24,
}
