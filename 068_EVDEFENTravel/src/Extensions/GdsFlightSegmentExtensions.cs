/*
 * Helpers that read a GDS flight segment: the distinct carriers involved, a one-letter transport
 * kind, and a short uppercase line describing the flight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Helpers;

namespace EVDEFEN.Travel.Extensions;

public static class GdsFlightSegmentExtensions
{
    public static Carrier[] GetCarriers(this GdsFlightSegment segment, DataContext context)
    {
        if (segment == null) return [];
        // Order is the marketing carrier, then the operating carriers, then the check-in carrier,
        // with blank and repeated codes skipped.
        var codes = new List<string>();
        if (!segment.MarketingCarrierCode.IsNullOrWhiteSpace())
            codes.Add(segment.MarketingCarrierCode);
        if (segment.OperatedByCarrierCodes != null)
        {
            foreach (var code in segment.OperatedByCarrierCodes)
            {
                if (!code.IsNullOrWhiteSpace() && !codes.Contains(code))
                    codes.Add(code);
            }
        }
        if (!string.IsNullOrWhiteSpace(segment.CheckInCarrierCode) && !codes.Contains(segment.CheckInCarrierCode))
            codes.Add(segment.CheckInCarrierCode);

        // OfType drops the codes for which GetCarrier returns null, so the array can be shorter
        // than the code list.
        return (from code in codes select Carrier.GetCarrier(code, context)).OfType<Carrier>().ToArray();
    }

    public static char GetPlaceType(this GdsFlightSegment segment)
    {
        // 'U' for a missing segment, 'R' for rail, 'B' for bus and 'A' for every other segment
        // type.
        if (segment == null) return 'U';
        return segment.SegmentType switch
        {
            SegmentTypeEnum.Rail => 'R',
            SegmentTypeEnum.Bus => 'B',
            _ => 'A'
        };
    }

    public static string GetDescription(this GdsFlightSegment segment, DataContext context)
    {
        var dt = segment.GetDepartureDateTimeUtc(context).ToBackOfficeTime();
        // Carrier code with flight number, the route, and the back-office departure day with
        // abbreviated month, all uppercased. The month text follows the current culture.
        return $"{segment.MarketingCarrierCode}{segment.FlightNumber} {segment.DepartureCode}-{segment.ArrivalCode} {dt:ddMMM}".ToUpper();
    }
}
