/*
 * Decides whether a ticket's issue date or its travel period falls inside an optional date range,
 * comparing calendar dates only. OnCheckAsync reports an unsupported FactType, a missing range and
 * a reversed range. Both OnIsAcceptAsync overloads work out an issue date and PCC, then pass them
 * with the full ticket to CheckTicketAsync. CheckTicketAsync applies the range either to the issue
 * date or to the first and last non-ARUNK coupon departures. GetSqlQueryParameters turns the same
 * range into a SQL filter fragment with a table name and alias.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

/// <summary>
/// Allows to check if ticket issue date or travel period of specified ticket is satisfied to specified condition
/// </summary>
[DataContract, Display(ResourceType = typeof(GlobalStrings), Name = "FactTimeCondition_Title")]
public class FactTimeTicketConditionTiny : TicketCondition, IUnusedTicketCondition
{
	/// <summary>
	/// Inclusive lower bound; only its date part is used. When it is null the lifted comparisons
	/// below are false, so there is no lower bound.
	/// </summary>
	[Similar]
	public DateTime? FromDate { get; set; }
	/// <summary>
	/// Inclusive upper bound, date part only; null means no upper bound.
	/// </summary>
	[Similar]
	public DateTime? ToDate { get; set; }

	/// <summary>
	/// Selects which date is tested. Only TicketIssue and TravelPeriod are handled; any other value
	/// is reported by OnCheckAsync and throws in CheckTicketAsync and GetSqlQueryParameters.
	/// </summary>
	[Similar]
	[EnumDataType(typeof(TicketFactTypeEnum)), Display(ResourceType = typeof(GlobalStrings), Name = "FactTimeCondition_FactType")]
	public TicketFactTypeEnum FactType { get; set; }


	public override bool HasProperties => true;

	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

		// Errors accumulate, so all three checks run even after the first one fails.
		if (FactType != TicketFactTypeEnum.TicketIssue
			&& FactType != TicketFactTypeEnum.TravelPeriod)
		{
			Error.AddError("This condition support \"Date of issue\" and \"Travel period\" check modes.");
		}

		if (FromDate == null && ToDate == null)
			Error.AddError("At least on of date should be specified.");

		// Times are dropped first, so a from value late in a day and a to value earlier on that
		// same day are not reported as reversed.
		var fromDate = FromDate?.Date;
		var toDate = ToDate?.Date;
		if (fromDate != null && toDate != null && fromDate > toDate)
			Error.AddError("\"Period from\" value should be earlier than \"Period to\" value.");
	}

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
	{
		// A missing issue date becomes DateTime.MaxValue. The TicketIssue check then rejects it
		// whenever ToDate is set, but passes it when only FromDate is set.
		var issueDate = (await tkt.GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false))
			?? DateTime.MaxValue;
		var pcc = tkt.PCC;
		return await CheckTicketAsync(context, gds, issueDate, pcc, tkt, ct).ConfigureAwait(false);
	}

	protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
	{
		var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);

		// Tickets in the Error or NotExists sync state are treated like a missing ticket: a
		// history item is recorded and the result is False without any date check.
		if (ticket == null
		    || ticket.SyncState == SyncStateEnum.Error
		    || ticket.SyncState == SyncStateEnum.NotExists)
		{
			// A ticket that could not be loaded is recorded with state New and no error text.
			await HistoryItemTicketConditionsNoTicket.RecordAsync(context, this, ticketTiny.TicketNo, ticket?.SyncState ?? SyncStateEnum.New, ticket?.LastSyncError, ct).ConfigureAwait(false);
			return False;
		}

		var localIssueDate = await ticket.GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false);
		// The issue date comes from the loaded ticket first, then from the tiny record's Issued,
		// then falls back to DateTime.MaxValue.
		var issueDate = localIssueDate
			?? ticketTiny.Issued
			?? DateTime.MaxValue;
		// The PCC from the tiny record takes precedence over the loaded ticket's PCC.
		var pcc = ticketTiny.PCC ?? ticket.PCC;
		return await CheckTicketAsync(context, gds, issueDate, pcc, ticket, ct).ConfigureAwait(false);
	}

	private async Task<ConditionResultEx> CheckTicketAsync(DataContext context, GdsEnum gds, DateTime localIssueDate, string pcc, GdsTicket ticket, CancellationToken ct)
	{
		switch (FactType)
		{
			case TicketFactTypeEnum.TravelPeriod:
				// ARUNK coupons are excluded, so surface segments never define the travel period.
				var coupons = ticket.Coupons.Where(x => !x.IsArunk).ToArray();

				if (coupons.Length == 0)
				{
					// A ticket with no coupons, or only ARUNK coupons, never matches; the case is
					// recorded in history.
					await HistoryItemFactTimeTicketConditionNoCoupons.RecordAsync(context, this, ticket.DisplayTicketNo, ct).ConfigureAwait(false);
					return False;
				}

				// The first and last coupons are chosen by coupon number, not by departure time.
				var first = coupons.MinBy(x => x.CouponNo);
				var last = coupons.MaxBy(x => x.CouponNo);

				var fromDateLocal = FromDate?.Date;
				// A missing departure becomes DateTime.MaxValue. It passes any FromDate on the
				// first coupon but fails any ToDate on the last one.
				var firsDepDate = (first.DepartureDateTime ?? DateTime.MaxValue).Date;

				if (fromDateLocal > firsDepDate)
					return False;

				var toDateLocal = ToDate?.Date;
				var lastDepDate = (last.DepartureDateTime ?? DateTime.MaxValue).Date;

				// Example: with ToDate on day 10 and the last departure on day 11, 10 < 11 gives
				// False.
				if (toDateLocal < lastDepDate)
					return False;

				break;

			case TicketFactTypeEnum.TicketIssue:
				var factFromDate = FromDate?.Date;
				var factIssueDate = localIssueDate.Date;

				if (factFromDate > factIssueDate)
					return False;

				var factToDate = ToDate?.Date;
				var factIssueDate2 = localIssueDate.Date;

				if (factToDate < factIssueDate2)
					return False;

				break;

			default:
				// Reached only for FactType values that OnCheckAsync already reports as
				// unsupported.
				throw new ArgumentOutOfRangeException(nameof(FactType), $"Unsupported {nameof(FactType)}");
		}

		// True only when neither bound rejected the ticket.
		return True;
	}

	public override string DisplayName
	{
		get
		{
			if (FromDate != null || ToDate != null)
			{
				// Yields for example "<fact> is from yyyy-MM-dd to yyyy-MM-dd"; a missing bound is
				// null and formats as an empty string, so only the set part appears.
				var templateString = "{0} is{1}{2}";

				var ft = FactType.ToHumanString();
				var from = FromDate.HasValue ? $" from {FromDate.Value.Date:yyyy-MM-dd}" : null;
				var to = ToDate.HasValue ? $" to {ToDate.Value.Date:yyyy-MM-dd}" : null;

				return string.Format(templateString, ft, from, to);
			}
			else
			{
				return "Event time (ticket)";
			}
		}
	}

	/// <summary>
	/// Builds a WHERE fragment from the set bounds, joined by "and" when both are present and empty
	/// when neither is. Each date is written as an invariant yyyy-MM-dd literal.
	/// </summary>
	public SqlQueryParameters GetSqlQueryParameters(DataContext context)
	{
		switch (FactType)
		{
			case TicketFactTypeEnum.TicketIssue:
				var sbDateIssue = new StringBuilder();
				if (FromDate != null)
				{
					// The stored issue timestamp is converted to GMT before being cast to a date
					// for comparison.
					sbDateIssue.Append(@"(U1.TicketIssuedDate at time zone 'GMT')::date>=")
						.AppendFormat(CultureInfo.InvariantCulture, "'{0:yyyy-MM-dd}'", FromDate);
				}

				if (ToDate != null)
				{
					if (FromDate != null) sbDateIssue.Append(" and ");
					sbDateIssue.Append(@"(U1.TicketIssuedDate at time zone 'GMT')::date<=")
						.AppendFormat(CultureInfo.InvariantCulture, "'{0:yyyy-MM-dd}'", ToDate);
				}
				return new SqlQueryParameters("UnusedTickets", "U1", sbDateIssue.ToString(),
					false);
			case TicketFactTypeEnum.TravelPeriod:
				var sbTravelPeriod = new StringBuilder();
				if (FromDate != null)
				{
					// The lower bound is checked against the departure day of coupon number 1
					// through a subquery correlated on T1's TicketNo; a ticket without a coupon 1
					// fails this part.
					sbTravelPeriod.Append(
							@"exists(select * from GdsTicketCoupon where CouponNo=1 and T1.TicketNo=TicketNo and date_trunc('day'::text, DepartureDate)>=")
						.AppendFormat(CultureInfo.InvariantCulture, "'{0:yyyy-MM-dd}'", FromDate).Append(')');
				}

				if (ToDate != null)
				{
					if (FromDate != null) sbTravelPeriod.Append(" and ");
					// The upper bound uses the latest departure day across all of the ticket's
					// coupons.
					sbTravelPeriod.Append(
							"(select date_trunc('day',max(DepartureDate)) from GdsTicketCoupon where T1.TicketNo=TicketNo)<=")
						.AppendFormat(CultureInfo.InvariantCulture, "'{0:yyyy-MM-dd}'", ToDate);
				}

				return new SqlQueryParameters("GdsTicket", "T1", sbTravelPeriod.ToString(), false);
			default:
				throw new ArgumentOutOfRangeException(nameof(FactType), $"Unsupported {nameof(FactType)}");
		}
	}
}
