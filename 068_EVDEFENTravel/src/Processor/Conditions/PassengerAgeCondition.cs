/*
 * Tests whether one or all passengers are older or younger than a whole number of years, measured
 * at the booking's departure or at the arrival of its last flight segment. OnCheckAsync validates
 * the settings and DisplayName describes them. OnIsAcceptAsync evaluates them by adding the
 * threshold in years to each birth date and comparing the result with the chosen moment. Upgrade
 * converts an instance into PassengerAgeConditionEx, which expresses the setting as an inclusive
 * age range.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "PnrElements", Order = 5)]
public class PassengerAgeCondition : GdsBookingCondition
{
	public PassengerAgeCondition() : base("PNR_Elements", false)
	{
	}


	[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "PassengerAge_CompareValue_Name")]
	[DataType(DataType.Text)]
	[Similar]
	[UIHint("Int32")]
	public int? CompareValue { get; set; }

	[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "PassengerAgeCondition_CompareType_Name")]
	[EnumDataType(typeof(AgeCompareTypeEnum))]
	[UIHint(nameof(AgeCompareTypeEnum))]
	[Similar]
	public AgeCompareTypeEnum AgeCompareType { get; set; }

	[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "PassengerAgeCondition_AllOne_Name")]
	[EnumDataType(typeof(PassengerAllOneEnum))]
	[UIHint(nameof(PassengerAllOneEnum))]
	[Similar]
	public PassengerAllOneEnum PassengerAllOne { get; set; }

	[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "PassengerAgeCondition_CompareWith_Name")]
	[EnumDataType(typeof(CompareWithEnum))]
	[UIHint(nameof(CompareWithEnum))]
	[Similar]
	public CompareWithEnum CompareWith { get; set; }

	public override bool HasProperties => true;

	protected override async Task OnCheckAsync(DataContext context,CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context,checkData, ct).ConfigureAwait(false);

		if (!CompareValue.HasValue)
		{
			Error.AddError("Age have to be set");
			return;
		}

		// Zero and negative ages are rejected; a missing age returns early, so only one error is
		// reported.
		if (CompareValue.Value <= 0) Error.AddError("Age have to be positive");
	}

	/// <summary>
	/// Produces a sentence only when an age is set and the compare type is More or Less. For
	/// example All, Less, 2 gives "All of the passengers are less than 2 years of age at time of",
	/// followed by the helper's text for CompareWith.
	/// </summary>
	public override string DisplayName => CompareValue is not null
		? AgeCompareType switch
		{
			AgeCompareTypeEnum.More => CompareValue is not null
				? $"{(PassengerAllOne == PassengerAllOneEnum.All ? "All of the passengers are" : "One of the passengers is")} more than {CompareValue} {(CompareValue == 1 ? "year" : "years")} of age at time of {CompareWithEnumHelper.ToHumanString(CompareWith)}."
				: null,

			AgeCompareTypeEnum.Less => CompareValue is not null
				? $"{(PassengerAllOne == PassengerAllOneEnum.All ? "All of the passengers are" : "One of the passengers is")} less than {CompareValue} {(CompareValue == 1 ? "year" : "years")} of age at time of {CompareWithEnumHelper.ToHumanString(CompareWith)}."
				: null,

			_ => "Passenger age"
		}
		: "Passenger age";

	public override string NameOfBlock { get; } = "Passenger age";
	public override string Description => "Allows to check if the age of one or all passengers is more or less than a specified value.";

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book,
		GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
	{
		var      ret = false;

		if (!CompareValue.HasValue)
		{
			throw new ArgumentException("Age CompareValue have to be set");
		}

		// Any CompareWith other than Departure uses the UTC arrival time of the last flight
		// segment. If that moment is unavailable, the condition is false.
		var comDT = CompareWith switch
		{
			CompareWithEnum.Departure => book.GetDepartureDateUtc(context),
			_                         => book.GetAllFlightSegments(context, false).LastOrDefault()?.GetArrivalDateTimeUtc(context)
		};

		if (comDT == null) return TrueFalse(false);

		// Comparing birthDay plus CompareValue years with the moment avoids computing ages. A
		// passenger is younger than N exactly when that Nth birthday falls after the moment, and
		// older when it falls before it.
		if (PassengerAllOne == PassengerAllOneEnum.All)
		{
			if (AgeCompareType == AgeCompareTypeEnum.Less)
			{
				// All-mode starts true, and any passenger who fails the test makes it false. A
				// passenger with no birth date, even after filling from secure info, also fails.
				// With no passengers at all the result stays true.
				ret = true;
				foreach (var x in await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false))
				{
					var birthDay = await x.GetBirthDayAndFillFromSecureInfoIfEmptyAsync(context, book, ct);
					// A passenger whose Nth birthday equals the moment is not counted as younger.
					if (birthDay is null || birthDay.Value.AddYears(CompareValue.Value) <= comDT.Value)
					{
						ret = false;
						break;
					}
				}
			}
			else
			{
				ret = true;
				foreach (var x in await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false))
				{
					var birthDay = await x.GetBirthDayAndFillFromSecureInfoIfEmptyAsync(context, book, ct);
					// A birthday equal to the moment is not counted as older either, so with N =
					// 18 a passenger turning 18 exactly then fails both More and Less.
					if (birthDay is null || birthDay.Value.AddYears(CompareValue.Value) >= comDT.Value)
					{
						ret = false;
						break;
					}
				}
			}
		}
		// one
		else
		{
			if (AgeCompareType == AgeCompareTypeEnum.Less)
			{
				// One-mode starts false, and the first passenger who passes the test makes it
				// true; passengers without a birth date are skipped instead of failing the check.
				ret = false;
				foreach (var x in await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false))
				{
					var birthDay = await x.GetBirthDayAndFillFromSecureInfoIfEmptyAsync(context, book, ct);
					if (birthDay is not null && birthDay.Value.AddYears(CompareValue.Value) > comDT.Value)
					{
						ret = true;
						break;
					}
				}
			}
			else
			{
				ret = false;
				foreach (var x in await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false))
				{
					var birthDay = await x.GetBirthDayAndFillFromSecureInfoIfEmptyAsync(context, book, ct);
					if (birthDay is not null && birthDay.Value.AddYears(CompareValue.Value) < comDT.Value)
					{
						ret = true;
						break;
					}
				}
			}
		}

		return TrueFalse(ret);
	}

	public override Condition Upgrade()
	{
		// More maps to an inclusive lower bound one below the threshold, so CompareValue 18 gives
		// AgeFrom 17; Less copies the threshold into AgeTo. Passenger mode and comparison date
		// carry over unchanged, and an unknown compare type throws.
		var ruleForHuman = AgeCompareType switch
		{
			AgeCompareTypeEnum.More => new PassengerAgeConditionEx { AgeFrom = CompareValue != null ? (CompareValue - 1) : null, PassengerAllOne = PassengerAllOne, OnDate = CompareWith },
			AgeCompareTypeEnum.Less => new PassengerAgeConditionEx { AgeTo = CompareValue, PassengerAllOne = PassengerAllOne, OnDate = CompareWith },
			_                       => throw new ArgumentOutOfRangeException()
		};

		return ruleForHuman;
	}
}
