/*
 * Holds one priced passenger's age as of the first departure and the last arrival of a pricing,
 * with the route, the carrier and the source price type. PassengerAgeOnTravelPointsCheck copies
 * those values and adds the outcome of the age check. All properties are get-only and set once by
 * the constructors, so an instance never changes after it is built. GetResultDescription turns an
 * outcome into the text shown for it, using the carrier code where the message needs one.
 */
using System;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions
{
	public class PassengerAgeOnTravelPoints
	{
		/// <summary>
		/// Both libraries' constructor attributes are present so that Newtonsoft.Json and
		/// System.Text.Json rebuild the get-only properties from constructor parameters matched by
		/// name.
		/// </summary>
		[Newtonsoft.Json.JsonConstructor]
		[System.Text.Json.Serialization.JsonConstructor]
		public PassengerAgeOnTravelPoints(string passengerTattoo, string pricingPaxType, string pricedPaxType,
			string departure,
			string arrival, DateTime departureDateLocal, DateTime arrivalDateLocal, int? ageOnDeparture,
			int? ageOnArrival, string? carrier, string source)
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
		public string? Carrier { get; }
		public string Source { get; }
	}

	public class PassengerAgeOnTravelPointsCheck : PassengerAgeOnTravelPoints
	{
		[System.Text.Json.Serialization.JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public PassengerAgeOnTravelPointsCheck(string passengerTattoo, string pricingPaxType, string pricedPaxType,
			string departure,
			string arrival, DateTime departureDateLocal, DateTime arrivalDateLocal, int? ageOnDeparture,
			int? ageOnArrival, string? carrier, string source, PassengerAgeOnTravelPointsCheckTypeEnum checkResult):
			base(passengerTattoo, pricingPaxType, pricedPaxType, departure, arrival, departureDateLocal, arrivalDateLocal,
				ageOnDeparture, ageOnArrival, carrier, source)
		{
			CheckResult = checkResult;
		}

		/// <summary>
		/// Builds a check result from an existing age record by copying each value across, so the
		/// check keeps the same passenger, route, dates and ages it was computed from.
		/// </summary>
		public PassengerAgeOnTravelPointsCheck(PassengerAgeOnTravelPoints passengerAge, PassengerAgeOnTravelPointsCheckTypeEnum checkResult):
			base(passengerAge.PassengerTattoo, passengerAge.PricingPaxType, passengerAge.PricedPaxType, passengerAge.Departure, passengerAge.Arrival, passengerAge.DepartureDateLocal, passengerAge.ArrivalDateLocal,
				passengerAge.AgeOnDeparture, passengerAge.AgeOnArrival, passengerAge.Carrier, passengerAge.Source)
		{
			CheckResult = checkResult;
		}

		public PassengerAgeOnTravelPointsCheckTypeEnum CheckResult { get; }
		
		public static string GetResultDescription(PassengerAgeOnTravelPointsCheckTypeEnum checkResult, string? carrier)
		{
			// Enum values without an arm fall back to their enum name; a null carrier leaves a
			// blank where the code would go, for example "No carrier info for ".
			return checkResult switch
			{
				PassengerAgeOnTravelPointsCheckTypeEnum.Ok => "OK",
				PassengerAgeOnTravelPointsCheckTypeEnum.NoCarrierInfo => "No carrier info for " + carrier,
				PassengerAgeOnTravelPointsCheckTypeEnum.YthAgeNotSpecified => $"Carrier {carrier} does not specify an age range for the YTH passenger type.",
				PassengerAgeOnTravelPointsCheckTypeEnum.NoPaxAge => "The passenger's age is not determined. Date of birth may be missing.",
				PassengerAgeOnTravelPointsCheckTypeEnum.WrongAge => "The passenger is not of suitable age.",
				_ => checkResult.ToString()
			};
		}
	}
}
