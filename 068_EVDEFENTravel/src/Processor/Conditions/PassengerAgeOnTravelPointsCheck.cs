/*
 * Wraps one passenger's computed ages at a departure and arrival point together with the verdict
 * of an age check, and turns that verdict into display text. Instances come either from JSON,
 * through the full constructor, or from an existing age record plus a result, through the copying
 * constructor. The result is set only at construction and has no setter.
 */
using System;
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.Conditions
{
	public class PassengerAgeOnTravelPointsCheck : PassengerAgeOnTravelPoints
	{
		/// <summary>
		/// Both attributes are present so that System.Text.Json and Newtonsoft.Json each choose
		/// this constructor and fill every inherited value and the verdict from the matching JSON
		/// properties.
		/// </summary>
		[System.Text.Json.Serialization.JsonConstructor]
		[Newtonsoft.Json.JsonConstructor]
		public PassengerAgeOnTravelPointsCheck(string passengerTattoo, string pricingPaxType, string pricedPaxType,
			string departure, string arrival, DateTime departureDateLocal, DateTime arrivalDateLocal,
			int? ageOnDeparture, int? ageOnArrival, string carrier, string source,
			PassengerAgeOnTravelPointsCheckTypeEnum checkResult)
			: base(passengerTattoo, pricingPaxType, pricedPaxType, departure, arrival, departureDateLocal, arrivalDateLocal,
				ageOnDeparture, ageOnArrival, carrier, source)
		{
			CheckResult = checkResult;
		}

		/// <summary>
		/// Copies every property of the given age record into the base, so the new check object
		/// carries the same travel point data as its source; passing null fails when the first
		/// property is read.
		/// </summary>
		public PassengerAgeOnTravelPointsCheck(PassengerAgeOnTravelPoints passengerAge,
			PassengerAgeOnTravelPointsCheckTypeEnum checkResult) : base(passengerAge.PassengerTattoo,
			passengerAge.PricingPaxType, passengerAge.PricedPaxType,
				passengerAge.Departure, passengerAge.Arrival, passengerAge.DepartureDateLocal, passengerAge.ArrivalDateLocal,
				passengerAge.AgeOnDeparture, passengerAge.AgeOnArrival, passengerAge.Carrier, passengerAge.Source)
		{
			CheckResult = checkResult;
		}

		public PassengerAgeOnTravelPointsCheckTypeEnum CheckResult { get; }

		/// <summary>
		/// Any enum value without its own case, including values added later, falls back to the
		/// enum member's name. The carrier text is used only by the no-carrier-info and youth-age
		/// cases.
		/// </summary>
		public static string GetResultDescription(
			PassengerAgeOnTravelPointsCheckTypeEnum checkResult,
			string carrier)
			=> checkResult switch
			{
				PassengerAgeOnTravelPointsCheckTypeEnum.Ok => "OK",
				PassengerAgeOnTravelPointsCheckTypeEnum.NoCarrierInfo => "No carrier info for " + carrier,
				PassengerAgeOnTravelPointsCheckTypeEnum.YthAgeNotSpecified =>
					$"Carrier {carrier} does not specify an age range for the YTH passenger type.",
				PassengerAgeOnTravelPointsCheckTypeEnum.NoPaxAge =>
					"The passenger's age is not determined. Date of birth may be missing.",
				PassengerAgeOnTravelPointsCheckTypeEnum.WrongAge =>
					"The passenger is not of suitable age.",
				_ => checkResult.ToString()
			};
	}
}
