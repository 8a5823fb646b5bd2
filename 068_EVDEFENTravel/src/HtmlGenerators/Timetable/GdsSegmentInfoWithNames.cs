using System.Globalization;
using EVDEFEN.Travel.DataFabric;

// In BrivoLio, beside GdsSegmentInfo: the timetable callers (text templates and the travel admin
// service) import only that namespace.
namespace BrivoLio;

/// <summary>
/// A segment with the names of its places and carriers resolved for display.
/// </summary>
public class GdsSegmentInfoWithNames : GdsSegmentInfo
{
    public string CarrierName { get; set; }

    public string OperatedByName { get; set; }

    public string DepartureCityName { get; set; }

    public string DeparturePlaceName { get; set; }

    public string ArrivalCityName { get; set; }

    public string ArrivalPlaceName { get; set; }

    /// <summary>
    /// A copy of the segment with the names filled in; null for a null segment. Place names are
    /// translated for the context's culture; codes that name no known place or carrier leave the
    /// name null.
    /// </summary>
    public static GdsSegmentInfoWithNames Create(GdsSegmentInfo info, DataContext context, CultureInfo culture)
    {
        if (info == null) return null;

        var result = new GdsSegmentInfoWithNames
        {
            SegmentNumber = info.SegmentNumber,
            IsArunk = info.IsArunk,
            CarrierCode = info.CarrierCode,
            OperatedBy = info.OperatedBy,
            FlightNumber = info.FlightNumber,
            Class = info.Class,
            Departure = info.Departure,
            DepartureCode = info.DepartureCode,
            Arrival = info.Arrival,
            ArrivalCode = info.ArrivalCode,
            Status = info.Status
        };
        if (info.IsArunk) return result;

        result.CarrierName = string.IsNullOrWhiteSpace(info.CarrierCode) ? null : Carrier.GetCarrier(info.CarrierCode, context)?.Name;
        result.OperatedByName = string.IsNullOrWhiteSpace(info.OperatedBy) ? null : Carrier.GetCarrier(info.OperatedBy, context)?.Name;

        var departure = FindPlace(info.DepartureCode, context);
        result.DeparturePlaceName = departure?.GetTranslatedName(context);
        result.DepartureCityName = departure?.GetCityEnglishName(context);

        var arrival = FindPlace(info.ArrivalCode, context);
        result.ArrivalPlaceName = arrival?.GetTranslatedName(context);
        result.ArrivalCityName = arrival?.GetCityEnglishName(context);

        return result;
    }

    private static Place FindPlace(string code, DataContext context)
    {
        if (string.IsNullOrWhiteSpace(code)) return null;
        return Place.ChooseAirPlace(Place.FindOrCreatePlacesByIataCode(code, context), code);
    }
}
