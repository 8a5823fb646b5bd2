/*
 * One segment within an offer: route, dates with separate time strings, carrier, flight and
 * aircraft, and cabin data. It also carries per passenger fare bases and details, brand, baggage
 * allowances, and a shopping segment reference.
 */
using System;

namespace EVDEFEN.Travel.DataFabric.Ndc;

public interface ISegment
{
    string DepartureCode { get; set; }
    DateTime DepartureDate { get; set; }
    string DepartureTime { get; set; }

    string ArrivalCode { get; set; }
    DateTime ArrivalDate { get; set; }
    string ArrivalTime { get; set; }

    string Carrier { get; set; }
    string FlightNumber { get; set; }
    string AircraftCode { get; set; }

    string BoardingClass { get; set; }

	/// <summary>
	/// Must be the same as <see cref="BoardingClass">BoardingClass</see>
	/// </summary>
	string CabinType { get; set; }

    IFareBasis[] FareBasises { get; set; }

	/// <summary>
	/// This property has only a getter, so callers cannot assign it and each implementation
	/// supplies it.
	/// </summary>
	IByPaxTypeDetail[] ByPaxTypeDetails { get; }

    string BrandCode { get; set; }

    string BrandName { get; set; }

    IBaggageAll[] BaggageAllowancesAll { get; set; }

    IBaggageChecked[] BaggageAllowancesChecked { get; set; }

    string ShoppingSegmentRef { get; set; }
}
