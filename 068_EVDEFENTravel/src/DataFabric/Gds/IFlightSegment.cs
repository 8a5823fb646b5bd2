/*
 * Read-only view of one flight segment: route codes, local departure and arrival times, carrier,
 * flight number and class. Lookups that need a DataContext resolve UTC times, places, carriers and
 * distance. Each implementation decides how it uses the context.
 */
using System;
using System.Collections.Generic;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public interface IFlightSegment
{
    string Status { get; }
    string DepartureCode { get; }
    string ArrivalCode { get; }
    DateTime DepartureDateTime { get; }
    DateTime ArrivalDateTime { get; }
    string MarketingCarrierCode { get; }
    string FlightNumber { get; }
    string ReservationClassCode { get; }

    /// <summary>
    /// When omitted, useHtml defaults to false.
    /// </summary>
    string ToHumanString(bool useHtml = false);

    DateTime GetDepartureDateTimeUtc(DataContext context);
    DateTime GetArrivalDateTimeUtc(DataContext context);

    Place GetDeparturePlace(DataContext context);
    Place GetArrivalPlace(DataContext context);
    string[] OperatedByCarrierCodes { get; }
    bool IsOperatedByAnyOfCarrier(IEnumerable<string> carrierCodes);
	bool IsMissed { get; }
	bool IsInformational { get; }

	int SegmentNumber { get; }
	List<GdsFlightSegmentStopInfo> StopInfoList { get; }
	/// <summary>
	/// The result is bool?, so callers must handle null as well as true and false.
	/// </summary>
	bool? GetInPast(DataContext context);

	Carrier[] SegmentCarriers(DataContext context);

	double GetDistance(DataContext context);
}
