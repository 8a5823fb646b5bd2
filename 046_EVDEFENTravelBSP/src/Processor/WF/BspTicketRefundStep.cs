/*
 * A workflow step that refunds GDS tickets through BSPLink, for either a single ticket or a
 * booking. The ticket overload refunds that ticket. The booking overload loads the booking's
 * tickets, applies the optional Filter, loads the full tickets, and stops at the Fail exit when
 * none remain. Both fill the Reason and WaiverCode templates, then queue a BspTicketRefundTask if
 * SendToTask (false here) is set, or otherwise run BspTicketRefundAction directly. ProcessResult
 * maps the action's state to the OK exit, the Fail exit or no exit, and any exception is recorded
 * in history and leads to Fail.
 */
using System;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using System.Linq;
using BrivoLio.MetaData;
using BrivoLio.RequestArguments;
using BrivoLio.TextTemplates;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.History;
using EVDEFEN.Travel.BSP.Processor.Actions;
using EVDEFEN.Travel.BSP.Tasks;
using EVDEFEN.Travel.Processor.WF;
using BrivoLio.CsvImport;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Collections.Generic;
using EVDEFEN.Travel.BSP;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Travel.BSP.Processor.WF;

/// <summary>
/// Шаг типовой инструкции возврата билетов в BSPLink.
/// </summary>
public class BspTicketRefundStep : GdsActionStepBase
{
	#region Construction

	public BspTicketRefundStep()
		: base(GdsActionEndUseEnum.Ticket, Log.ForContext<BspTicketRefundStep>())
	{
	}
	#endregion

	#region Overrides of StepBase
	public override bool HasProperties
	{
		get { return true; }
	}

	public override void BuildTitle(DataContext context, string schemeTypeName = null)
	{
		Title = "BSPLink Refund";
	}

	/// <summary>
	/// Exit order matters: the code uses Exits[0] as OK and Exits[1] as Fail.
	/// </summary>
	protected override StepLink[] OnBuildExits()
	{
		return new[]
		{
			new StepLink("OK", ExitPositionEnum.Right, isOk: true),
			new StepLink("Fail", ExitPositionEnum.BottomRight, false)
		};
	}

	/// <summary>
	/// Matches the two OnMakeGdsActionStepAsync overloads, one for a ticket and one for a booking.
	/// </summary>
	public override Type[] SupportedMainTypes
	{
		get
		{
			return new[]
			{
				typeof(GdsBooking),
				typeof(GdsTicket)
			};
		}
	}
	#endregion
	[DataMember(Name = "invertexits")]
	public bool InvertExits { get; set; }
	[DataMember, Similar]
	public string Reason { get; set; }
	[DataMember, Similar]
	public string WaiverCode { get; set; }
	[DataMember, Similar]
	public Travel.Processor.Conditions.TicketConditions.TicketFilter Filter { get; set; }
	public bool SendToTask { get { return false; } }
	/// <summary>
	/// Filter validation errors are added as inner errors of this step's error before the base
	/// check runs.
	/// </summary>
	protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
	{
		if (Filter != null)
		{
			await Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
			if (!Filter.Error.IsClear)
				base.Error.AddInnerError(Filter.Error);
		}

		await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
	}

	#region Overrides of DependentPositionStepBase

	protected async override Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
	{
		try
		{
			// Both templates are filled against all objects of the scheme instance, which
			// GetAllObjectsAsync fetches once per template.
			var reason = await Reason.FillTemplateStringAsync(context, await instance.GetAllObjectsAsync(context, ct), ct).ConfigureAwait(false);
			var waiverCode = await WaiverCode.FillTemplateStringAsync(context, await instance.GetAllObjectsAsync(context, ct), ct).ConfigureAwait(false);
			if (SendToTask)
			{
				// The task branch returns OK right after queueing the task and recording its
				// history, without waiting for the refund.
				var task = new BspTicketRefundTask(reason, waiverCode, [tkt.TicketNo]);
				task.Send(context, instance);
				await History.HistoryItemBspLinkTaskCreated.RecordAsync(context, [tkt.TicketNo], reason, waiverCode, ct);
				return Exits[0];
			}

			var action = new BspTicketRefundAction(reason, waiverCode, [tkt.TicketNo]);
			var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
			return ProcessResult(result);
		}
		catch (Exception err)
		{
			await History.HistoryItemBspLinkError.RecordAsync(context, null, null, err, ct);
			_logger.Error(err, "Task for BSPLink refunding exception");
		}

		return Exits[1];
	}

	/// <summary>
	/// Postponed returns null so no exit is taken. Error and any other state go to Fail.
	/// </summary>
	private StepLink ProcessResult(ActionResultAnswer result)
	{
		if (result.State == ActionStateEnum.Success)
			return Exits[0];
		if (result.State == ActionStateEnum.Postponed)
			return null;
		return Exits[1];
	}

	protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
	{
		try
		{
			var tinyTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
			// An empty booking fails fatally with a history event before any filtering is done.
			if (tinyTickets.Length <= 0)
			{
				var hEvent = await HistoryItemRefundTicketsNoTickets.RecordAsync(context, session, null, ct);
				await instance.FatalAsync(context, Title, "No tickets for Full Refund", hEvent).ConfigureAwait(false);
				return Exits[1];
			}

			GdsTicket[] tickets;
			// The previous hints are saved and restored in finally, so DontReplaceRef applies only
			// to filtering and ticket loading, even if they throw.
			var backendHints = context.BackendHints;
			try
			{
				context.BackendHints |= BackendHintEnum.DontReplaceRef;
				if (Filter != null)
				{
					List<GdsTicketTiny> list = [];
					foreach (var tinyTicket in tinyTickets)
						if ((await Filter.IsAcceptAsync(book.GdsType, tinyTicket, context, ct).ConfigureAwait(false))?.Result == true)
							list.Add(tinyTicket);

					tinyTickets = list.ToArray();
					if (tinyTickets.Length <= 0)
					{
						var hEvent = await HistoryItemRefundTicketsNoTicketsAfterFilter.RecordAsync(context, session, Filter, ct);
						await instance.FatalAsync(context, Title, "No tickets after filter for Full Refund", hEvent).ConfigureAwait(false);
						return Exits[1];
					}
				}

				List<GdsTicket> ticketList = [];
				foreach (var tinyTicket in tinyTickets)
				{
					// Tickets that fail to load are dropped, so the list can end up empty even
					// after the filter passed.
					var ticket = await tinyTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false);
					if (ticket != null)
						ticketList.Add(ticket);
				}

				tickets = [.. ticketList];
			}
			finally
			{
				context.BackendHints = backendHints;
			}

			// This second empty check covers the case where every remaining ticket failed to load.
			if (tickets.Length <= 0)
			{
				var hEvent = await HistoryItemRefundTicketsNoTickets.RecordAsync(context, session, null, ct);
				await instance.FatalAsync(context, Title, "No tickets for Full Refund", hEvent).ConfigureAwait(false);
				return Exits[1];
			}

			var reason = await Reason.FillTemplateStringAsync(context, await instance.GetAllObjectsAsync(context, ct), ct).ConfigureAwait(false);
			var waiverCode = await WaiverCode.FillTemplateStringAsync(context, await instance.GetAllObjectsAsync(context, ct), ct).ConfigureAwait(false);
			if (SendToTask)
			{
				// The task gets raw ticket numbers, while the history entry shows DisplayTicketNo.
				var task = new BspTicketRefundTask(reason, waiverCode, [.. tickets.Select(x => x.TicketNo)]);
				task.Send(context, instance);
				await History.HistoryItemBspLinkTaskCreated.RecordAsync(context, [.. tickets.Select(x => x.DisplayTicketNo)], reason, waiverCode, ct);
				return Exits[0];
			}

			var action = new BspTicketRefundAction(reason, waiverCode, [.. tickets.Select(x => x.TicketNo)]);
			var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
			return ProcessResult(result);
		}
		catch (Exception e)
		{
			// The exception is recorded without a ticket number, and the step leaves through Fail.
			await History.HistoryItemBspLinkError.RecordAsync(context, null, null, e, ct);
			_logger.Error(e, "Task for BSPLink refunding exception");
		}

		return Exits[1];
	}
	#endregion
}
