/*
 * Tests whether one or all passengers fall within an inclusive age range, measured at the first
 * departure or at the last arrival of the booking's flights. Each passenger's birth date is
 * fetched, filled from secure info when empty, and turned into a whole-year age by CalculateAge.
 * Each result is wrapped in a PassengerAge whose Ok flag marks a range match. The full list, the
 * comparison date and the outcome are then passed to the history item for the chosen mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "PnrElements", Order = 5)]
public class PassengerAgeConditionEx : GdsBookingCondition
{
	public PassengerAgeConditionEx() : base("PNR_Elements", false)
	{
	}
	

	public override string NameOfBlock => "Passenger age (range)";
	public override string Description => "Allows to check if the age of one or all passengers is within a specified range.";

	public override bool HasProperties => true;

	[Similar]
	public PassengerAllOneEnum PassengerAllOne { get; set; }

	[Similar]
	public int? AgeFrom { get; set; }

	[Similar]
	public int? AgeTo { get; set; }

	[Similar]
	public CompareWithEnum OnDate { get; set; }

	public override string DisplayName
	{
		get
		{
			// With neither bound set the label falls back to the block name. Otherwise AgeFrom 2
			// and AgeTo 11, for example, give "between 2 and 11 years of age (inclusive)".
			if (AgeFrom is null && AgeTo is null)
			{
				return NameOfBlock;
			}

			var b = new StringBuilder();
			
			if (PassengerAllOne == PassengerAllOneEnum.All) b.Append("All passengers are ");
			else if (PassengerAllOne == PassengerAllOneEnum.One) b.Append("At least one of passengers is ");
			
			if (AgeFrom != null && AgeTo != null) b.Append("between ").Append(AgeFrom.Value).Append(" and ").Append(AgeTo.Value).Append(" years of age (inclusive)");
			else if (AgeFrom != null) b.Append("over ").Append(AgeFrom.Value).Append(" years of age (inclusive)");
			else if (AgeTo != null) b.Append("under ").Append(AgeTo.Value).Append(" years of age (inclusive)");
			
			switch (OnDate)
			{
				case CompareWithEnum.Departure:    b.Append(" on the departure date"); break;
				case CompareWithEnum.TravelCompletion: b.Append(" on the travel completion date"); break;
			}

			return b.ToString();
		}
	}

	protected override Task OnCheckAsync(DataContext context,CheckData checkData, CancellationToken ct)
	{
		// Errors are collected before the base check runs. A null bound makes the lifted <
		// comparison false, so only a bound that is set and negative triggers the second error.
		if (AgeFrom is null && AgeTo is null)
			Error.AddError("At least one of the age assessment thresholds must be specified.");
		if (AgeFrom < 0 || AgeTo < 0)
			Error.AddError("Age can be specified from 0 years.");
		
		return base.OnCheckAsync(context, checkData, ct);
	}

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
	{
		// For Departure, the first flight segment's DepartureDateTime is used, falling back to the
		// booking's UTC departure date when there are no segments. Any other choice uses the last
		// segment's ArrivalDateTime; with no segments that is null and the condition is false.
		var comparisionDate = OnDate switch
		{
			CompareWithEnum.Departure => book.GetAllFlightSegments(context, false).FirstOrDefault()?.DepartureDateTime ?? book.GetDepartureDateUtc(context),
			_                         => book.GetAllFlightSegments(context, false).LastOrDefault()?.ArrivalDateTime
		};

		if (comparisionDate is null) return False;

		var allPassengers = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);

		var calculations = new List<PassengerAge>();
		
		foreach (var x in allPassengers)
		{
			var dob = await x.GetBirthDayAndFillFromSecureInfoIfEmptyAsync(context, book, ct).ConfigureAwait(false);
			calculations.Add(new PassengerAge(x, CalculateAge(dob, comparisionDate.Value)));
		}

		// A passenger with no birth date gets a null age and never matches, which makes All-mode
		// false; a null bound leaves that side of the range open.
		var found = calculations
		            .Where(x => x.AgeOnDate is not null
		                        && (AgeFrom is null || x.AgeOnDate >= AgeFrom)
		                        && (AgeTo is null || x.AgeOnDate <= AgeTo))
		            .ToArray();

		foreach (var age in found)
		{
			age.Ok = true;
		}
		
		// One-mode needs at least one match. All-mode compares the match count with the passenger
		// count, so a booking with no passengers yields true for All and false for One.
		if (PassengerAllOne == PassengerAllOneEnum.One)
		{
			await HistoryItemPassengerAgeConditionExOne.RecordAsync(context, this, calculations, comparisionDate.Value, found.Length != 0, ct).ConfigureAwait(false);
			return TrueFalse(found.Length != 0);
		}

		await HistoryItemPassengerAgeConditionExAll.RecordAsync(context, this, calculations, comparisionDate.Value, found.Length == calculations.Count, ct).ConfigureAwait(false);
		return TrueFalse(found.Length == calculations.Count);
	}



	/// <summary>
	/// Returns null when there is no birth date. On the 24th birthday itself the result is already
	/// 24, because the date test uses &gt;.
	/// </summary>
	public static int? CalculateAge(DateTime? dateOfBirth, DateTime onDate)
	{
		// Only the date parts are compared. The difference in years is reduced by one when the
		// birthday has not yet come round in onDate's year: born in June and measured in March ten
		// calendar years later gives 10, then 9.
		if (dateOfBirth is null) return null;

		var age = onDate.Year - dateOfBirth.Value.Year;

		if (dateOfBirth.Value.Date > onDate.Date.AddYears(-age)) age--;
		
		return age;
	}

	/// <summary>
	/// Pairs a passenger with the computed age. OnIsAcceptAsync sets Ok after construction for
	/// passengers inside the range, and the whole list is passed to the history item.
	/// </summary>
	public class PassengerAge
	{
		public PassengerAge(GdsPassenger passenger, int? ageOnDate)
		{
			Passenger = passenger;
			AgeOnDate = ageOnDate;
		}

		public GdsPassenger Passenger  { get; }
		public int?        AgeOnDate   { get; }
		public bool        Ok          { get; set; }
	}
}
