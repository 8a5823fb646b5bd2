using System.Collections.Generic;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Flight segment as read from a reservation.
/// </summary>
public interface IFlightSegment
{
    /// <summary>
    /// GDS Segment Status Code
    /// </summary>
    /// <seealso href="https://support.oggdsm.com/air-status-codes-ato-update-table-t39.html#p66">AIR Status Codes</seealso>
    string Status { get; }

    /// <summary>
    /// Departure Airport Code
    /// </summary>
    string DepartureCode { get; }

    /// <summary>
    /// Arrival Airport Code
    /// </summary>
    string ArrivalCode { get; }

    /// <summary>
    /// Departure Date and Time with Local Time Zone Info
    /// </summary>
    /// <returns>Date and Time with <see cref="System.DateTimeKind"/> equal <see cref="System.DateTimeKind.Unspecified"/></returns>
    System.DateTime DepartureDateTime { get; }

    /// <summary>
    /// Arrival Date and Time with Local Time Zone Info
    /// </summary>
    /// <returns>Date and Time with <see cref="System.DateTimeKind"/> equal <see cref="System.DateTimeKind.Unspecified"/></returns>
    System.DateTime ArrivalDateTime { get; }

    /// <summary>
    /// Carrier Code (e.g. UA)
    /// </summary>
    string MarketingCarrierCode { get; }

    string FlightNumber { get; }

    string ReservationClassCode { get; }

    /// <summary>
    /// useHtml selects HTML markup in the returned text.
    /// </summary>
    string ToHumanString(bool useHtml = false);

    /// <returns>Date and Time with <see cref="System.DateTimeKind"/> equal <see cref="System.DateTimeKind.Utc"/></returns>
    public System.DateTime GetDepartureDateTimeUtc(DataContext context);
    /// <returns>Date and Time with <see cref="System.DateTimeKind"/> equal <see cref="System.DateTimeKind.Utc"/></returns>
    public System.DateTime GetArrivalDateTimeUtc(DataContext context);
    /// <summary>
    /// Places and UTC times are resolved through the data context, unlike the local
    /// DepartureDateTime and ArrivalDateTime.
    /// </summary>
    public Place GetDeparturePlace(DataContext context);
    public Place GetArrivalPlace(DataContext context);

    public string[] OperatedByCarrierCodes { get; }
    public bool IsOperatedByAnyOfCarrier(IEnumerable<string> carrierCodes);

    bool IsMissed { get; }
    bool IsInformational { get; }

    int SegmentNumber { get; }

    public List<GdsFlightSegmentStopInfo> StopInfoList { get; }

    /// <summary>
    /// The result is nullable, so callers must handle a missing answer.
    /// </summary>
    public bool? GetInPast(DataContext context);
    public Carrier[] SegmentCarriers(DataContext context);
    public double GetDistance(DataContext context);
}
