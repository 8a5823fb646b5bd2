/*
 * Flight segment list entry keyed by SegmentKey. Dates are DateTime values while times are
 * separate strings, so a full moment needs both fields combined.
 */
using System;

namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface INdcDataListsFlightSegment
{
    string SegmentKey { get; set; }

    string DepartureCode { get; set; }
    DateTime DepartureDate { get; set; }
    string DepartureTime { get; set; }

    string ArrivalCode { get; set; }
    DateTime ArrivalDate { get; set; }
    string ArrivalTime { get; set; }

    string MarketingCarrier { get; set; }
    string FlightNumber { get; set; }
	string Equipment { get; set; }
}
