/*
 * Compares the time remaining until a ticket event with CompareValue, testing either
 * later-or-equal or earlier-or-equal. OnCheckAsync validates the settings and warns about
 * historical snapshots. The GdsTicketTiny overload loads the full ticket and delegates to the
 * GdsTicket overload. That overload picks the event time and passes it to CheckResultAsync, which
 * records a history item and produces the result.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;
namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;
public class TimeBeforeEventTicketCondition : TicketCondition
{
	[Similar]
	public BeforeAfterCompareOperationEnum CompareOp { get; set; }

	[Similar]
	public TimeSpan CompareValue { get; set; }

	[Similar]
	public TicketEventTypeEnum EventType { get; set; }

	public override string DisplayName
	{
		get
		{
			// Only Later or Earlier with a positive interval produce a specific title; any other
			// combination falls back to the base title.
			switch (CompareOp)
			{
			case BeforeAfterCompareOperationEnum.Later:
				if (CompareValue > TimeSpan.Zero)
				{
					return string.Format(GlobalStrings.ConditionTitle_BeforeDepartureInterval_Later, CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo), EventTypeEnumHelper.ToHumanString(EventType));
				}
				break;
			case BeforeAfterCompareOperationEnum.Earlier:
				if (CompareValue > TimeSpan.Zero)
				{
					return string.Format(GlobalStrings.ConditionTitle_BeforeDepartureInterval_Earlier, CompareValue.ToHumanString(CultureDomain.UnitedKingdomCultureInfo), EventTypeEnumHelper.ToHumanString(EventType));
				}
				break;
			}
			return GlobalStrings.ConditionTitle_BeforeDepartureInterval_Base;
		}
	}

	public override bool HasProperties => true;

	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(continueOnCapturedContext: false);
		// A zero or negative interval is an error because CheckResultAsync treats any event not
		// strictly in the future as false.
		if (CompareValue <= TimeSpan.Zero)
		{
			Error.AddError(GlobalStrings.ConditionError_BeforeDepartureInterval_NotSpecifiedCompareValue);
		}
		// Offline analysis and executed-scheme runs both produce the same warning when Start
		// triggered the scheme.
		if (checkData.Has(SchemeCheckFlagEnum.OfflineAnalysis) && checkData.Has(SchemeCheckFlagEnum.StartTriggered))
		{
			Error.AddWarning("Time interval for condition \"" + DisplayName + "\" cannot be determined when processing uses the historical snapshot of the itinerary. \nIf no active segments exist at Start, the condition will always exit on Fail.");
		}
		else if (checkData.Has(SchemeCheckFlagEnum.SchemeExecuted) && checkData.Has(SchemeCheckFlagEnum.StartTriggered))
		{
			Error.AddWarning("Time interval for condition \"" + DisplayName + "\" cannot be determined when processing uses the historical snapshot of the itinerary. \nIf no active segments exist at Start, the condition will always exit on Fail.");
		}
	}

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
	{
		if (await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(continueOnCapturedContext: false) is not { } tkt)
		{
			return False;
		}
		return await OnIsAcceptAsync(gds, tkt, context, ct).ConfigureAwait(continueOnCapturedContext: false);
	}

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
	{
		bool result = false;
		// Now is captured once, so coupon selection and the interval comparison use the same
		// instant.
		DateTime now = DateTime.UtcNow;
		DateTime eventDateUtc;
		switch (EventType)
		{
		case TicketEventTypeEnum.BookingDeparture:
		{
			// This takes the first coupon even if it is an ARUNK or has already departed; First
			// throws when Coupons is empty.
			GdsTicketCoupon cpn2 = tkt.Coupons.First();
			eventDateUtc = await cpn2.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false);
			break;
		}
		case TicketEventTypeEnum.NextSegmentDeparture:
		{
			// The first non-ARUNK coupon departing after now is chosen; when none exists the
			// result is False and no history item is written.
			GdsTicketCoupon cpn = tkt.Coupons.FirstOrDefault((GdsTicketCoupon x) => !x.IsArunk && x.GetDepartureDateTimeUtc(context) > now);
			if (cpn == null)
			{
				return False;
			}
			eventDateUtc = await cpn.GetDepartureDateTimeUtcAsync(context, ct).ConfigureAwait(continueOnCapturedContext: false);
			break;
		}
		default:
			// Any other event type throws.
			throw new ArgumentOutOfRangeException();
		}
		return await CheckResultAsync(context, eventDateUtc, now, ct).ConfigureAwait(continueOnCapturedContext: false);
	}

	private async Task<ConditionResultEx> CheckResultAsync(DataContext context, DateTime eventDateUtc, DateTime now, CancellationToken ct)
	{
		bool result = false;
		TimeSpan compareTimeSpan = eventDateUtc.Subtract(now);
		int compResult = TimeSpan.Compare(compareTimeSpan, CompareValue);
		// An event in the past or exactly now gives false for either operator. For example, with
		// CompareValue of 2h and an event 3h away, Later gives compResult 1 (true) and Earlier
		// gives false. At exactly 2h, both operators give true.
		if (compareTimeSpan > TimeSpan.Zero)
		{
			switch (CompareOp)
			{
			case BeforeAfterCompareOperationEnum.Later:
				result = compResult >= 0;
				break;
			case BeforeAfterCompareOperationEnum.Earlier:
				result = compResult <= 0;
				break;
			}
		}
		// A history item is recorded for every evaluation that reaches this point, whether it
		// passes or fails.
		await HistoryItemBeforeDepartureIntervalConditionResult.RecordAsync(context, this, eventDateUtc, now, result, ct).ConfigureAwait(continueOnCapturedContext: false);
		return TrueFalse(result);
	}
}
