/*
 * Holds one passenger's pricing passenger types and ages at the departure and arrival of a leg
 * between two points, along with local times, carrier and source. The constructor carries the
 * JsonConstructor attribute of both Newtonsoft.Json and System.Text.Json, so both serializers
 * build instances through it. Every property is get-only and is set only there. Both ages are
 * nullable.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.Conditions;

public class PassengerAgeOnTravelPoints
{
	[JsonConstructor]
	[System.Text.Json.Serialization.JsonConstructor]
	public PassengerAgeOnTravelPoints(string passengerTattoo, string pricingPaxType, string pricedPaxType, string departure, string arrival,
	                                  DateTime departureDateLocal, DateTime arrivalDateLocal, int? ageOnDeparture, int? ageOnArrival, string carrier, string source)
	{
		PassengerTattoo = passengerTattoo;
		PricingPaxType = pricingPaxType;
		PricedPaxType = pricedPaxType;
		Departure = departure;
		Arrival = arrival;
		DepartureDateLocal = departureDateLocal;
		ArrivalDateLocal = arrivalDateLocal;
		AgeOnDeparture = ageOnDeparture;
		AgeOnArrival = ageOnArrival;
		Carrier = carrier;
		Source = source;
	}

	public string PassengerTattoo { get; }
	public string PricingPaxType { get; }
	public string PricedPaxType { get; }
	public string Departure { get; }
	public string Arrival { get; }
	public DateTime DepartureDateLocal { get; }
	public DateTime ArrivalDateLocal { get; }
	public int? AgeOnDeparture { get; }
	public int? AgeOnArrival { get; }
	public string Carrier { get; }
	public string Source { get; }
}
