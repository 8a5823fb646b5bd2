using System;
using System.Globalization;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// One intermediate stop of a flight segment: where it is, when the flight lands there and when it
/// leaves again (both local times of the stop), and the terminal. It is stored in the segment's
/// StopInfo column, one stop a line, as "CODE;arrival;departure;terminal".
/// </summary>
public class GdsFlightSegmentStopInfo
{
    private const string TimeFormat = "yyyy-MM-ddTHH:mm";
    private Place _stopPlace;

    public GdsFlightSegmentStopInfo(string stopPlaceCode, DateTime stopArrivalTime, DateTime stopDepartureTime, string terminal = null)
    {
        StopPlaceCode = stopPlaceCode;
        StopArrivalTime = stopArrivalTime;
        StopDepartureTime = stopDepartureTime;
        Terminal = terminal;
    }

    public string StopPlaceCode { get; }

    /// <summary>Local time of arrival at the stop.</summary>
    public DateTime StopArrivalTime { get; }

    /// <summary>Local time of departure from the stop.</summary>
    public DateTime StopDepartureTime { get; }

    /// <summary>The arrival terminal at the stop, if known.</summary>
    public string Terminal { get; }

    /// <summary>
    /// The airport of the stop (an air place of the code, as for a flight segment), looked up on
    /// first use; null for an unknown code.
    /// </summary>
    public Place StopPlace
    {
        get
        {
            if (_stopPlace == null && !string.IsNullOrWhiteSpace(StopPlaceCode))
            {
                using var context = new DataContext();
                _stopPlace = GetStopPlace(context);
            }
            return _stopPlace;
        }
    }

    private Place GetStopPlace(DataContext context)
    {
        if (_stopPlace != null || string.IsNullOrWhiteSpace(StopPlaceCode)) return _stopPlace;
        var places = Place.FindOrCreatePlacesByIataCode(StopPlaceCode, context, true, 'A');
        _stopPlace = places.Find(x => x.PlaceType == 'A') ?? Place.ChooseAirPlace(places, StopPlaceCode);
        return _stopPlace;
    }

    /// <summary>Arrival at the stop in UTC; the local time itself when the place is unknown.</summary>
    public DateTime GetArrivalDateTimeUtc(DataContext context)
    {
        return GetStopPlace(context)?.LocalTimeToUtc(context, StopArrivalTime) ?? StopArrivalTime;
    }

    /// <summary>Departure from the stop in UTC; the local time itself when the place is unknown.</summary>
    public DateTime GetDepartureDateTimeUtc(DataContext context)
    {
        return GetStopPlace(context)?.LocalTimeToUtc(context, StopDepartureTime) ?? StopDepartureTime;
    }

    /// <summary>
    /// The stored form "CODE;arrival;departure;terminal". Its first word is always longer than 26
    /// characters, as the segment's StopInfo reader expects.
    /// </summary>
    public override string ToString()
    {
        return string.Join(";",
            StopPlaceCode ?? "",
            StopArrivalTime.ToString(TimeFormat, CultureInfo.InvariantCulture),
            StopDepartureTime.ToString(TimeFormat, CultureInfo.InvariantCulture),
            Terminal ?? "");
    }

    /// <summary>
    /// Reads the form written by ToString; null when the line is not such a stop.
    /// </summary>
    public static GdsFlightSegmentStopInfo Parse(string s)
    {
        if (string.IsNullOrWhiteSpace(s)) return null;
        string[] parts = s.Trim().Split(';', 4);
        if (parts.Length < 3 || string.IsNullOrWhiteSpace(parts[0])) return null;
        if (!DateTime.TryParseExact(parts[1], TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime arrival)) return null;
        if (!DateTime.TryParseExact(parts[2], TimeFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime departure)) return null;
        string terminal = parts.Length > 3 && !string.IsNullOrWhiteSpace(parts[3]) ? parts[3] : null;
        return new GdsFlightSegmentStopInfo(parts[0], arrival, departure, terminal);
    }
}
