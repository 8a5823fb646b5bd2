/*
 * Refunds tickets in BSPLink as a watchdog action. Tickets come from the work item's main object,
 * or are looked up from the Tickets property when that object is a booking. They are grouped by
 * IATA, and each group gets one BSPLink session opened with that IATA's stored credentials. Each
 * ticket without a refund document is refunded, and successful results are written back onto the
 * ticket. A session failure or a cancellation reschedules the work. Other exceptions are logged,
 * recorded in history and emailed, and the action returns Error.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.BSP.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using System.Linq;
using EVDEFEN.Processor.Monitoring;
using BrivoLio.Archived;
using BrivoLio.EnumDataProvider;
using WebLog.Archived;

namespace EVDEFEN.Travel.BSP.Processor.Actions;

/// <summary>
/// Возврат перечисленных билетов в BSPLink
/// </summary>
public class BspTicketRefundAction : WatchdogActionBase
{
	#region Construction

	/// <summary>
	/// Reason and WaiverCode are templates, filled at run time against the work item's objects.
	/// </summary>
	public BspTicketRefundAction(string reason, string waiverCode, string[] tickets) : this()
	{
		Reason = reason;
		WaiverCode = waiverCode;
		Tickets = tickets;
	}

	public BspTicketRefundAction() : base(typeof(ActionResultAnswer)) { }
	#endregion

	#region Properties
	public string Reason { get; set; }
	public string WaiverCode { get; set; }
	public string[] Tickets { get; set; }
	#endregion

	#region Overrides of WatchdogActionBase
	public sealed override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer resultData, DataContext context, CancellationToken ct)
	{
		List<GdsTicket> ticketsList = [];

		GdsBooking book = null;

		GdsEnum? gds = null;

		var mainItem = await resultData.WorkItem.GetMainItemAsync(context, ct).ConfigureAwait(false);
		// A ticket main item puts that ticket in ticketsList, so the Tickets property is not used.
		// For a booking, only the GDS is taken from it.
		if (mainItem is GdsBooking gdsBook)
		{
			book = gdsBook;
			gds = book.GdsType;
		}
		else if (mainItem is GdsTicket tkt)
		{
			ticketsList.Add(tkt);
			gds = tkt.Gds;
		}
		// Holds the ticket being refunded so an unexpected exception can name it in history; it
		// stays null if the failure comes earlier.
		string currTicket = null;
		try
		{
			if (!ticketsList.Any())
			{
				foreach (var ticketNo in Tickets)
				{
					Watchdog?.Alive();
					if(gds != null)
						ticketsList.Add(GdsTicket.GetTicket(ticketNo, context, (GdsEnum)gds));
					else
						ticketsList.Add(GdsTicket.GetTicket(ticketNo, context));
				}
			}

			// GroupBy followed by Key yields each distinct IATA code once.
			var iatas = ticketsList.GroupBy(x => x.IATA).Select(x => x.Key).ToArray();

			var bspIntegration = IntegrationService.GetIntegrated().OfType<BspIntegration>().FirstOrDefault();

			var data = await resultData.WorkItem.GetAllObjectsAsync(context, ct);
			var reason = await Reason.FillTemplateStringAsync(context, data, ct).ConfigureAwait(false);
			var waiverCode = await WaiverCode.FillTemplateStringAsync(context, data, ct).ConfigureAwait(false);

			Watchdog?.Alive();
			List<string> notFoundIata = [];
			Dictionary<string, BspResult> results = [];
			foreach (var iata in iatas)
			{
				// IATA codes without IataInfo are collected and reported in the final history
				// entry instead of stopping the run.
				var iataInfo = await ObjectFabric.GetObjectAsync<IataInfo>(iata, context, false, ct).ConfigureAwait(false);
				if (iataInfo == null)
				{
					notFoundIata.Add(iata);
					continue;
				}

				var bspSession = await bspIntegration.CreateSession(context, iataInfo.BspCountyCode, iataInfo.BspLogin, iataInfo.BspPassword, ct).ConfigureAwait(false);
				// Partial results are recorded first, so refunds already done for earlier IATA
				// groups stay in history. Task answers are rerun after one minute and report
				// Success; other work items are postponed with 5 and 30 minute spans.
				if (bspSession == null)
				{
					if (results.Count > 0)
						await History.HistoryItemBspLinkTicketRefunded.RecordAsync(context, results, notFoundIata.ToArray(), reason, waiverCode, ct);
					var evnt = await History.HistoryItemBspLinkProblem.RecordAsync(context, null, "BSPLink session problem", ct);
					if (resultData is TaskActionResultAnswer taskAnswer)
					{
						taskAnswer.NextRun = DateTime.UtcNow.AddMinutes(1);
						return ActionStateEnum.Success;
					}

					await resultData.WorkItem.PostponeAsync(context, evnt, new PostponeRequestData(Title, TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(30))).ConfigureAwait(false);
					return ActionStateEnum.Postponed;
				}

				foreach (var ticket in ticketsList.Where(x => x.IATA == iata))
				{
					Watchdog?.Alive();
					// Tickets that already have a refund document are skipped, so a rerun after a
					// session failure does not refund them again.
					if (!string.IsNullOrWhiteSpace(ticket.BspLinkRefundDoc))
						continue;
					currTicket = ticket.TicketNo;
					// The range 3..13 takes characters 3 to 12. A 13-character "1251234567890"
					// becomes "1234567890", and a shorter number throws, which lands in the
					// general catch.
					var result = await bspSession.RefundTicket(context, ticket.TicketNo[3..13], reason, waiverCode, ct).ConfigureAwait(false);
					// Add throws if the same ticket number occurs twice in ticketsList.
					results.Add(ticket.TicketNo, result);
					if (result.Ok && !string.IsNullOrWhiteSpace(result.RefundDoc))
					{
						ticket.BspLinkRefundDoc = result.RefundDoc;
						ticket.BspLinkAuthorizationDate = result.AuthorizationDate;
						ticket.BspLinkSettlementPeriod = result.SettlementPeriod;
						// Without an authorization date all coupons become Confirmed, otherwise
						// NotConfirmed. GeneralizedStatus is read after this change, so the result
						// carries the updated status.
						if (string.IsNullOrWhiteSpace(result.AuthorizationDate))
							ticket.Coupons.ForEach(cpn => cpn.CouponStatus = GdsTicketCouponStatusEnum.Confirmed);
						else
							ticket.Coupons.ForEach(cpn => cpn.CouponStatus = GdsTicketCouponStatusEnum.NotConfirmed);
						result.TicketStatus = ticket.GeneralizedStatus;
						await ticket.SaveAsync(context, false, ct).ConfigureAwait(false);
					}

					// A failed refund does not stop the loop; each failure gets its own history
					// entry and email. book is null when the main item is a ticket.
					if (!result.Ok)
					{
						await History.HistoryItemBspLinkProblem.RecordAsync(context, ticket.TicketNo, result.Message, ct);
						SendEmailAboutProblem(context, book, Tickets, result.Message);
					}
				}
			}

			// Reached with Success even when single refunds failed, because those failures were
			// already reported above.
			await History.HistoryItemBspLinkTicketRefunded.RecordAsync(context, results, notFoundIata.ToArray(), reason, waiverCode, ct);
			return ActionStateEnum.Success;
		}
		catch (OperationCanceledException)
		{
			// On cancellation, task answers are rerun in five minutes and report Success; other
			// work items report Postponed.
			if (resultData is TaskActionResultAnswer tskResult)
			{
				tskResult.NextRun = DateTime.UtcNow.AddMinutes(5);
				return ActionStateEnum.Success;
			}

			return ActionStateEnum.Postponed;
		}
		catch (AggregateException ae)
		{
			// Only a cancelled inner exception reschedules. Any other AggregateException falls
			// through to Error without history or email.
			foreach (var e in ae.InnerExceptions)
			{
				if (e is OperationCanceledException)
				{
					if (resultData is TaskActionResultAnswer tskResult)
					{
						tskResult.NextRun = DateTime.UtcNow.AddMinutes(5);
						return ActionStateEnum.Success;
					}

					return ActionStateEnum.Postponed;
				}
			}
		}
		catch (Exception e)
		{
			// The error entry names currTicket, and the email goes out for the whole Tickets list.
			Log.ForContext<BspTicketRefundAction>().Error(e, "BSPLink refund exception");
			await HistoryItemBspLinkError.RecordAsync(context, currTicket, null, e, ct);
			SendEmailAboutProblem(context, book, Tickets, e.Message);
		}

		return ActionStateEnum.Error;

	}

	/// <summary>
	/// Passes the booking's PNR and GDS, or null for both when there is no booking.
	/// </summary>
	private static Email SendEmailAboutProblem(DataContext context, GdsBooking booking, string[] tickets, string message)
	{
		return BspRefundingProblemEmail.Send(context, booking?.PNR, booking?.GdsType, tickets, DateTime.UtcNow, message);
	}

	protected override string DefaultTitle
	{
		get { return "BSPLink tickets refund"; }
	}

	public override bool HasProperties => true;
	#endregion
}
