using System;
using BrivoLio;

namespace EVDEFEN.Travel.FareRule;

/// <summary>
/// The fields that together identify one stored <see cref="GdsFareRule"/>: the GDS and office, the
/// carrier, the city pair, the flight and ticketing dates, the fare basis, the booking class and the
/// passenger types the rule was asked for.
/// </summary>
public record GdsFareRuleUniqueFields(
    GdsEnum Gds,
    string Pcc,
    string CarrierCode,
    string OriginCode,
    string DestinationCode,
    DateTime FlightDate,
    DateTime TicketDate,
    string FareBasisCode,
    string BookingClass,
    string PaxTypes);
