/*
 * Decides whether a ticket's chosen event (issue, first coupon departure or last coupon departure)
 * lies in the past and how long ago, compared with CompareValue according to CompareOp.
 * OnCheckAsync reports settings that cannot be evaluated. The tiny-ticket overload of
 * OnIsAcceptAsync loads the full ticket and delegates to the full-ticket overload, which does the
 * in-memory test. GetSqlQueryParameters turns the same three settings into a table name, alias and
 * SQL filter fragment. That filter is coarser than the in-memory test: it works at day granularity
 * or with 14-hour margins.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.Translate;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

public class EventHappenedTicketCondition : TicketCondition,IUnusedTicketCondition
{
	/// <summary>
	/// A new condition starts with a zero CompareValue and the ticket-issued event. CompareOp keeps
	/// its enum default.
	/// </summary>
	public EventHappenedTicketCondition()
	{
		CompareValue = TimeSpan.Zero;
		EventHappenType = TicketEventHappenedTypeEnum.TicketWasIssued;
	}

	public override string DisplayName
	{
		get
		{
			// GreatThan and LessThan get their own titles only when CompareValue is positive;
			// otherwise they fall through to the base title. NoCheck with a non-zero event type
			// shows just the event name.
			switch (CompareOp)
			{
				case TimeCompareOperationEnum.GreatThan when CompareValue > TimeSpan.Zero:
					return string.Format(GlobalStrings.ConditionTitle_BookingAge_Later, CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo), EventHappenType.ToHumanString());
				case TimeCompareOperationEnum.LessThan when CompareValue > TimeSpan.Zero:
					return string.Format(GlobalStrings.ConditionTitle_BookingAge_Earlier, CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo), EventHappenType.ToHumanString());
				case TimeCompareOperationEnum.Today:
					return string.Format(GlobalStrings.ConditionTitle_BookingAge_Today,EventHappenType.ToHumanString());
				case TimeCompareOperationEnum.NoCheck when EventHappenType!=0:
					return EventHappenType.ToHumanString();
			}
			return GlobalStrings.ConditionTitle_BookingAge_Base;
		}
	}


	[Similar]
	public TicketEventHappenedTypeEnum EventHappenType { get; set; }

	[Similar]
	public TimeSpan CompareValue { get; set; }

	[Similar]
	public TimeCompareOperationEnum CompareOp { get; set; }

	public override bool HasProperties=>true;

	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

		// The two relative comparisons are meaningless without a positive interval, so a zero or
		// negative CompareValue is reported as an error for them.
		if (CompareValue<=TimeSpan.Zero && (CompareOp==TimeCompareOperationEnum.GreatThan|| CompareOp==TimeCompareOperationEnum.LessThan))
		{
			if (CompareValue<=TimeSpan.Zero) Error.AddError(GlobalStrings.ConditionError_BookingAge_NotSpecifiedCompareValue);
		}

		// A chosen event with NoCheck is reported as a missing comparison operator.
		if (CompareOp==TimeCompareOperationEnum.NoCheck && EventHappenType!=0) Error.AddError(GlobalStrings.ConditionError_BookingAge_NotSpecifiedCompareOp);
	}

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny,
		DataContext context, CancellationToken ct)
	{
		// If the full ticket cannot be obtained, the condition is simply not met.
		var tkt = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
		if (tkt==null) return False;

		return await OnIsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(false);
	}

	protected override Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context,
		CancellationToken ct)
	{
		var result = false;
		var now = DateTime.UtcNow;
		DateTime tm;

		// TripStarted uses the first coupon's departure and TravelCompleted the last one's.
		// First() and Last() throw if the ticket has no coupons.
		switch (EventHappenType)
		{
			case TicketEventHappenedTypeEnum.TripStarted:
				tm = tkt.Coupons.First().GetDepartureDateTimeUtc(context);
				break;

			case TicketEventHappenedTypeEnum.TravelCompleted:
				tm = tkt.Coupons.Last().GetDepartureDateTimeUtc(context);
				break;

			case TicketEventHappenedTypeEnum.TicketWasIssued:
				if (!tkt.IssuedDate.HasValue) return Task.FromResult(False);
				tm = tkt.IssuedDate.Value;
				// An issue time of exactly midnight is treated as a date-only value in back-office
				// time and converted to UTC before comparing.
				if (tm.TimeOfDay==TimeSpan.Zero) tm=tm.BackOfficeTimeToUtc();
				break;

			default:
				throw new ArgumentOutOfRangeException();
		}

		// An event still in the future fails every operator, including NoCheck.
		if (tm>DateTime.UtcNow) return Task.FromResult(False);
		var diff = now.Subtract(tm);
		// cc is negative, zero or positive as the elapsed time is below, equal to or above
		// CompareValue. Example: CompareValue 3 days and an issue 5 days ago give cc > 0, so
		// GreatThan is true and LessThan false. Exactly 3 days satisfies both.
		var cc = diff.CompareTo(CompareValue);

		switch (CompareOp)
		{
			case TimeCompareOperationEnum.NoCheck:
				result = true;
				break;

			case TimeCompareOperationEnum.GreatThan:
				result= cc >-1;
				break;

			case TimeCompareOperationEnum.LessThan:
				result = cc < 1;
				break;

			case TimeCompareOperationEnum.Today:
				// Today ignores CompareValue and compares calendar dates in back-office time.
				result = tm.UtcToBackOfficeTime().Date == DateTimeHelper.BackOfficeNow.Date;
				break;
		}

		return Task.FromResult(TrueFalse(result));
	}

	public SqlQueryParameters GetSqlQueryParameters(DataContext context)
	{
		switch (EventHappenType)
		{
			case TicketEventHappenedTypeEnum.TicketWasIssued:
				// Issue filters compare the GMT date of TicketIssuedDate with the date of now
				// minus CompareValue, so the whole boundary day is included. Today accepts dates
				// within 14 hours either side of now, since the back-office day is not known in
				// UTC terms.
				return CompareOp switch
				{
					TimeCompareOperationEnum.NoCheck => SqlQueryParameters.Empty,
					TimeCompareOperationEnum.GreatThan => new SqlQueryParameters("UnusedTickets", "U1", $"(U1.TicketIssuedDate at time zone 'GMT')::date <= '{DateTime.UtcNow.Subtract(CompareValue):yyyy-MM-dd}'", true),
					TimeCompareOperationEnum.LessThan => new SqlQueryParameters("UnusedTickets", "U1", $"(U1.TicketIssuedDate at time zone 'GMT')::date >= '{DateTime.UtcNow.Subtract(CompareValue):yyyy-MM-dd}'", true),
					TimeCompareOperationEnum.Today => new SqlQueryParameters("UnusedTickets", "U1", $"(U1.TicketIssuedDate at time zone 'GMT')::date >= '{DateTime.UtcNow.AddHours(-14):yyyy-MM-dd}' and (U1.TicketIssuedDate at time zone 'GMT')::date <= '{DateTime.UtcNow.AddHours(14):yyyy-MM-dd}'", true),
					_ => throw new ArgumentOutOfRangeException()
				};

			// Trip-start filters bound departure with a 14-hour margin, using CompareValue only for
			// LessThan; the 14-hour window covers time-zone offsets of the stored departure
			// times.
			case TicketEventHappenedTypeEnum.TripStarted:
				// CouponNo=1 picks the first coupon, matching Coupons.First() in the in-memory
				// test.
				return CompareOp switch
				{
					TimeCompareOperationEnum.NoCheck => SqlQueryParameters.Empty,
					TimeCompareOperationEnum.GreatThan => new SqlQueryParameters("GdsTicket", "T1",$"exists(select * from GdsTicketCoupon where CouponNo=1 and T1.TicketNo=TicketNo and DepartureDate<='{DateTime.UtcNow.AddHours(14):yyyy-MM-dd HH:mm} +00')", true),
					TimeCompareOperationEnum.LessThan => new SqlQueryParameters("GdsTicket", "T1",$"exists(select * from GdsTicketCoupon where CouponNo=1 and T1.TicketNo=TicketNo and DepartureDate>='{DateTime.UtcNow.Subtract(CompareValue).AddHours(-14):yyyy-MM-dd HH:mm} +00')", true),
					TimeCompareOperationEnum.Today => new SqlQueryParameters("GdsTicket", "T1", $"exists(select * from GdsTicketCoupon where CouponNo=1 and T1.TicketNo=TicketNo and DepartureDate>= '{DateTime.UtcNow.AddHours(-14):yyyy-MM-dd HH:mm} +00:00' and DepartureDate <= '{DateTime.UtcNow.AddHours(14):yyyy-MM-dd HH:mm} +00')", true),
					_ => throw new ArgumentOutOfRangeException()
				};

			// The maximum DepartureDate stands in for Coupons.Last(). Example: LessThan with 2
			// days sets the lower bound at now − 2 days − 14 hours.
			case TicketEventHappenedTypeEnum.TravelCompleted:
				return CompareOp switch
				{
					TimeCompareOperationEnum.NoCheck => SqlQueryParameters.Empty,
					TimeCompareOperationEnum.GreatThan => new SqlQueryParameters("GdsTicket", "T1",$"(select max(DepartureDate) from GdsTicketCoupon where T1.TicketNo=TicketNo) <='{DateTime.UtcNow.AddHours(14):yyyy-MM-dd HH:mm} +00'", true),
					TimeCompareOperationEnum.LessThan => new SqlQueryParameters("GdsTicket", "T1", $"(select max(DepartureDate) from GdsTicketCoupon where T1.TicketNo=TicketNo) >='{DateTime.UtcNow.Subtract(CompareValue).AddHours(-14):yyyy-MM-dd HH:mm} +00'", true),
					TimeCompareOperationEnum.Today => new SqlQueryParameters("GdsTicket", "T1", $"(select max(DepartureDate) from GdsTicketCoupon where T1.TicketNo=TicketNo)>= '{DateTime.UtcNow.AddHours(-14):yyyy-MM-dd HH:mm} +00:00' and (select max(DepartureDate) from GdsTicketCoupon where T1.TicketNo=TicketNo) <= '{DateTime.UtcNow.AddHours(14):yyyy-MM-dd HH:mm} +00'", true),
					_ => throw new ArgumentOutOfRangeException()
				};
		}

		// Event types not handled in the switch above reach this point and throw.
		throw new ArgumentOutOfRangeException();
	}
}
