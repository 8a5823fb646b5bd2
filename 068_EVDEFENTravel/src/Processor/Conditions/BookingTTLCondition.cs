/*
 * Decides workflow conditions from a GDS booking's ticketing time limit (TTL). BookingTTLCondition
 * works in one of three modes picked by its flags: plain existence of a TTL, a comparison of the
 * TTL against the current time, or detection of a change against the TTL kept in the work item's
 * memory. Each mode records a history item before returning its result. OnCheckAsync rejects
 * interval settings that lack a positive duration. Two obsolete classes keep the older
 * existence-only and interval-only checks.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

/// <summary>
/// With neither CheckInterval nor CheckPrevious set, the condition only asks whether the booking
/// has a TTL; NoTtlBehaviour and the compare settings matter only when one of the flags is set.
/// </summary>
[ConditionGroup(Group = "Time", Order = 6)]
public class BookingTTLCondition : GdsBookingCondition
{
	public BookingTTLCondition() : base("Time")
	{
		// Zero is the unset duration, which OnCheckAsync reports as an error for the Earlier and
		// Later comparisons.
		CompareValue = TimeSpan.Zero;
	}

	public BookingTTLCondition(TTLCompareOperationEnum operation, TimeSpan value) : base("Time")
	{
		CompareOp = operation;
		CompareValue = value;
	}

	[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingTTLCondition_CheckInterval_Name))]
	[Similar]
	public bool CheckInterval { get; set; }

	[Display(Name = "TTL has changed")]
	[Similar]
	public bool CheckPrevious { get; set; }

	/// <summary>
	/// Used only when a flag is set and the booking has no TTL; in existence mode a missing TTL
	/// simply yields false.
	/// </summary>
	[Display(Name = "Behavior in the absence of TTL")]
	[Similar]
	public NoTtlBehaviourEnum NoTtlBehaviour { get; set; }

	[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingTTLCondition_CompareOp_Name))]
	[EnumDataType(typeof(TTLCompareOperationEnum))]
	[UIHint("TTLCompareOperationEnum")]
	[Similar]
	public TTLCompareOperationEnum CompareOp { get; set; }

	[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingTTLCondition_CompareValue_Name))]
	[DataType(DataType.Duration)]
	[Similar]
	[UIHint("TimeSpan")]
	public TimeSpan CompareValue { get; set; }

	public override bool HasProperties => true;

	[Editable(false)]
	public override string DisplayName
	{
		get
		{
			// CheckPrevious wins the title here, although OnIsAcceptAsync runs the interval branch
			// instead when both flags are set.
			if (CheckPrevious) return "TTL has changed.";
			if (CheckInterval)
			{
				switch (CompareOp)
				{
					case TTLCompareOperationEnum.Expired: return "TTL already expired";
					case TTLCompareOperationEnum.Today: return "TTL is today";
					case TTLCompareOperationEnum.Earlier:
						// A non-positive duration falls through to the generic title, the same
						// case OnCheckAsync flags as an error.
						if (CompareValue > TimeSpan.Zero) return string.Format(GlobalStrings.ConditionTitle_BookingTTL_Earlier, CompareValue.ToHumanString());
						break;
					case TTLCompareOperationEnum.Later:
						if (CompareValue > TimeSpan.Zero) return string.Format(GlobalStrings.ConditionTitle_BookingTTL_Later, CompareValue.ToHumanString());
						break;
					default: break;
				}
			}

			return "Ticket Time Limit (TTL)";
		}
	}

	public override string Description => "Allows to check how much time is left before the reservation TTL expires or if it has already expired.";

	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
		// Today and Expired ignore CompareValue, so only Earlier and Later need a positive
		// duration, and only while interval mode is on.
		if (CheckInterval && CompareValue <= TimeSpan.Zero && CompareOp != TTLCompareOperationEnum.Today && CompareOp != TTLCompareOperationEnum.Expired)
		{
			Error.AddError(GlobalStrings.ConditionError_BookingTTL_NotSpecified);
		}
	}

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession _, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
	{
		var result = book.TicketingTimeLimit != null;
		if (!CheckInterval && !CheckPrevious)
		{
			await HistoryItemBookingTTLConditionHasTtl.RecordAsync(context, this, result, ct).ConfigureAwait(false);
			return TrueFalse(result);
		}

		if (book.TicketingTimeLimit == null)
		{
			await HistoryItemBookingTTLConditionNoTtl.RecordAsync(context, this, ct).ConfigureAwait(false);
			switch (NoTtlBehaviour)
			{
				case NoTtlBehaviourEnum.ConsiderTrue: return True;
				case NoTtlBehaviourEnum.ConsiderFalse: return False;
				// FatalStop aborts processing instead of producing a result; any enum value not
				// listed here throws as well.
				case NoTtlBehaviourEnum.FatalStop: throw new FatalFunctionCallException(DisplayName, "Ticket Time Limit (TTL) could not be found in this PNR. Setting behavior in the condition requires processing to be stopped.");
				default: throw new NotImplementedException("Unprocessed NoTtlBehaviourEnum value: " + NoTtlBehaviour.ToHumanString());
			}
		}

		if (CheckInterval)
		{
			// The null case has already returned above, so the value is present here.
			var ttlDate = book.TicketingTimeLimit!.Value;
			var now = UnitTestHelpers.UtcNow;
			var delta = ttlDate.Subtract(now);
			// delta is the time left until the TTL and is negative once it has passed. Example:
			// TTL 3 hours ahead and CompareValue 2 hours give delta 3h and compResult 1, so Later
			// is true and Earlier is false.
			var compResult = TimeSpan.Compare(delta, CompareValue);
			switch (CompareOp)
			{
				case TTLCompareOperationEnum.Today:
				{
					// Compares calendar days in the processing time zone, so the UTC date of the
					// TTL may differ from the day that is tested.
					result = ttlDate.UtcToTz(context.ProcessingTimeZoneId).Date == context.ProcessingLocalNow.Date;
					break;
				}
				case TTLCompareOperationEnum.Expired:
				{
					// Strictly before now; a TTL exactly equal to now is not yet expired.
					result = ttlDate < now;
					break;
				}
				case TTLCompareOperationEnum.Later:
				{
					// True when at least CompareValue is left (delta >= CompareValue), the exact
					// boundary included.
					result = compResult > -1;
					break;
				}
				case TTLCompareOperationEnum.Earlier:
				{
					// True when at most CompareValue is left, boundary included; an already
					// expired TTL has a negative delta and so also matches.
					result = compResult < 1;
					break;
				}
			}

			await HistoryItemBookingTTLConditionCheckIntervalResult.RecordAsync(context, this, ttlDate, now, result, ct).ConfigureAwait(false);
		}
		else if (CheckPrevious)
		{
			// Stores the current TTL and its info in the work item's memory under these keys when
			// not already there, then the previous values under the same keys are read back for
			// comparison.
			item.Memory.FillDataIfAbsent(context, "TTL", book.TicketingTimeLimit);
			item.Memory.FillDataIfAbsent(context, "TTLINFO", book.TicketingTimeLimitInfo);
			var prevTtl = item.Memory.GetPreviousData<DateTime?>(context, "TTL");
			var prevTtlInfo = item.Memory.GetPreviousData<string>(context, "TTLINFO");
			// A change is a TTL appearing, disappearing or moving to another time; a change only
			// in the info text does not count, though both are recorded.
			result = prevTtl is null != book.TicketingTimeLimit is null || (prevTtl != book.TicketingTimeLimit);
			await HistoryItemBookingTTLConditionCheckPreviousResult.RecordAsync(context, this, book.TicketingTimeLimit, prevTtl, book.TicketingTimeLimitInfo, prevTtlInfo, result, ct).ConfigureAwait(false);
		}

		return TrueFalse(result);
	}
}

#region DEPRECATED

/// <summary>
/// Returns true when the booking has any TTL, like BookingTTLCondition with no flags set, but
/// writes no history.
/// </summary>
[Obsolete("Use BookingTTLCondition")]
public class BookingTTLExistsCondition : GdsBookingCondition
{
	public BookingTTLExistsCondition() : base(@"PNR_Props")
	{
	}

	public override bool HasProperties => false;

	protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession a, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
	{
		return Task.FromResult(TrueFalse(book.TicketingTimeLimit != null));
	}

	public override string DisplayName => GlobalStrings.ConditionName_BookingTTLExists;
}

[Obsolete("BookingTTLCondition")]
public class BookingTTLIntervalCondition : GdsBookingCondition
{
	public BookingTTLIntervalCondition() : base("Time")
	{
		CompareValue = TimeSpan.Zero;
	}

	public BookingTTLIntervalCondition(BeforeAfterCompareOperationEnum operation, TimeSpan value) : base("Reservation")
	{
		CompareOp = operation;
		CompareValue = value;
	}

	[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingTTLCondition_CompareOp_Name))]
	[EnumDataType(typeof(BeforeAfterCompareOperationEnum))]
	[UIHint("BeforeAfterCompareOperationEnum")]
	[Similar]
	public BeforeAfterCompareOperationEnum CompareOp { get; set; }

	[Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.BookingTTLCondition_CompareValue_Name))]
	[DataType(DataType.Duration)]
	[Similar]
	[UIHint("TimeSpan")]
	public TimeSpan CompareValue { get; set; }

	public override bool HasProperties => true;

	[Editable(false)]
	public override string DisplayName
	{
		get
		{
			// Non-positive durations show the plain title, the same case OnCheckAsync reports as
			// an error.
			if (CompareValue <= TimeSpan.Zero) return GlobalStrings.BookingTTLIntervalCondition_DisplayName;
			switch (CompareOp)
			{
				case BeforeAfterCompareOperationEnum.Earlier: return string.Format(GlobalStrings.BookingTTLIntervalCondition_DisplayName_Earlier, CompareValue.ToHumanString());
				case BeforeAfterCompareOperationEnum.Later: return string.Format(GlobalStrings.BookingTTLIntervalCondition_DisplayName_Later, CompareValue.ToHumanString());
				default: return GlobalStrings.BookingTTLIntervalCondition_DisplayName;
			}
		}
	}

	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
		if (CompareValue <= TimeSpan.Zero)
		{
			Error.AddError("NotSpecifiedCompareValue");
		}
	}

	protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession a, DataContext context, System.Collections.Generic.List<ConditionRestriction> restrictions, CancellationToken ct)
	{
		var result = false;
		// Without a TTL the departure date is used as the deadline, so a missing TTL alone does
		// not make this condition false.
		var useTtl = book.TicketingTimeLimit ?? book.GetDepartureDateUtc(context);
		var delta = useTtl.Subtract(DateTime.UtcNow);
		var compResult = TimeSpan.Compare(delta, CompareValue);
		switch (CompareOp)
		{
			case BeforeAfterCompareOperationEnum.Later:
				{
					// Same boundary rules as BookingTTLCondition: Later means delta >=
					// CompareValue, Earlier means delta <= CompareValue; any other operation
					// leaves the result false.
					result = compResult > -1;
					break;
				}
			case BeforeAfterCompareOperationEnum.Earlier:
				{
					result = compResult < 1;
					break;
				}
		}

		return Task.FromResult(TrueFalse(result));
	}

	/// <inheritdoc />
	public override string ToString()
	{
		return $"\"{DisplayName}\" CompareOp={CompareOp}, CompareValue={CompareValue}";
	}
}

#endregion
