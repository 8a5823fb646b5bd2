/*
 * Runs as a workflow step on a GDS booking or a single ticket. It fills the Reason and WaiverCode
 * templates from the scheme instance and runs BspTicketRefundAction inline. The action's resulting
 * state is then mapped onto the OK exit, the Fail exit, or no exit. For a booking it first loads
 * the tickets, excluding void ones, and keeps only those the optional Filter accepts. It stops
 * with a fatal history event if none remain. Any exception is recorded as a refund error, logged,
 * and sent to the Fail exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using BrivoLio.TextTemplates.Transformers;
using BrivoLio.TextTemplates.Transformers.Template;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.BSP.History;
using EVDEFEN.Travel.BSP.Processor.Actions;
using EVDEFEN.Travel.BSP.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Iata;
using EVDEFEN.Travel.DataFabric.Templates.Values.ByPath;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.Templates.Transformers;
using EVDEFEN.Travel.Processor.Templates.Values;
using EVDEFEN.Travel.Processor.Templates.Values.ByPath;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.RuleBook;
using EVDEFEN.Travel.RuleBook.Transform;

namespace EVDEFEN.Travel.BSP.Processor.WF;

public class BspTicketRefundStep : GdsActionStepBase
{
    public BspTicketRefundStep() : base(GdsActionEndUseEnum.BspLinkTicketRefunding, Log.ForContext<BspTicketRefundStep>())
    {
    }

    public override bool HasProperties => true;

    public override void BuildTitle(DataContext context, string schemeTypeName = null)
    {
        Title = "BSPLink Refund";
    }

    /// <summary>
    /// OnMakeGdsActionStepAsync and ProcessResult rely on this order: Exits[0] is OK and Exits[1]
    /// is Fail.
    /// </summary>
    protected override StepLink[] OnBuildExits()
    {
        return new[]
        {
            new StepLink("OK", ExitPositionEnum.Success, true),
            new StepLink("Fail", ExitPositionEnum.Failure, false)
        };
    }

    public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket) };

    [DataMember(Name = "invertexits")]
    public bool InvertExits { get; set; }

    [DataMember]
    [Similar]
    public string Reason { get; set; }

    [DataMember]
    [Similar]
    public string WaiverCode { get; set; }

    [DataMember]
    [Similar]
    public TicketFilter Filter { get; set; }

    /// <summary>
    /// This is fixed at false, so both overloads below take the inline-action branch rather than
    /// queueing a BspTicketRefundTask.
    /// </summary>
    public bool SendToTask => false;

    /// <summary>
    /// Filter errors are folded into this step's Error as inner errors before the base check runs.
    /// </summary>
    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
        if (Filter != null)
        {
            await Filter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
            if (!Filter.Error.IsClear) Error.AddInnerError(Filter.Error);
        }

        await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
    }

    protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
    {
        try
        {
            // The scheme objects are fetched separately for each template.
            var reason = await Reason.FillTemplateStringAsync(context, await instance.GetAllObjectsAsync(context, ct), ct).ConfigureAwait(false);
            var waiverCode = await WaiverCode.FillTemplateStringAsync(context, await instance.GetAllObjectsAsync(context, ct), ct).ConfigureAwait(false);

            if (SendToTask)
            {
                var task = new BspTicketRefundTask(reason, waiverCode, [tkt.TicketNo]);
                task.Send(context, instance, false);
                HistoryItemBspLinkTaskCreated.Record(context, [tkt.TicketNo], reason, waiverCode);
                return Exits[0];
            }
            else
            {
                // The action gets just this ticket's number. It reloads the work item's main item
                // itself to find the GDS and ticket.
                var action = new BspTicketRefundAction(reason, waiverCode, [tkt.TicketNo]);
                var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
                return ProcessResult(result);
            }
        }
        catch (Exception err)
        {
            // Any failure, including one inside the action's own handling, ends here. It is
            // recorded with no ticket number and leads to the Fail exit.
            HistoryItemBspLinkError.Record(context, null, null, err);
            _logger.Error(err, "Task for BSPLink refunding exception");
        }

        return Exits[1];
    }

    /// <summary>
    /// Success maps to OK and Postponed maps to null instead of an exit. Every other state, such as
    /// FailCurrentAction, maps to Fail.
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
            // An empty booking is a fatal error before any filtering or loading happens.
            if (tinyTickets.Length == 0)
            {
                var hEvent = Travel.Processor.Actions.History.HistoryItemRefundTicketsNoTickets.Record(context, session);
                await instance.FatalAsync(context, Title, "No tickets for Full Refund", hEvent).ConfigureAwait(false);
                return Exits[1];
            }

            // The caller's hints are saved. Void tickets are excluded only while the tickets are
            // filtered and loaded, and the finally block restores the hints even on the early
            // return after filtering or on an exception.
            BackendHintEnum hints = context.BackendHints;
            GdsTicket[] tickets;
            try
            {
                context.BackendHints |= BackendHintEnum.Exclude_VoidTickets;
                if (Filter != null)
                {
                    var list = new List<GdsTicketTiny>();
                    foreach (var tinyTicket in tinyTickets)
                    {
                        var path = await Filter.IsAcceptAsync(book.GdsType, tinyTicket, context, ct).ConfigureAwait(false);
                        // A ticket is kept only when the filter returns a path whose Result is
                        // true. A null path counts as rejection.
                        if (path?.Result == true) list.Add(tinyTicket);
                    }

                    tinyTickets = list.ToArray();
                    if (tinyTickets.Length == 0)
                    {
                        var hEvent = Travel.Processor.Actions.History.HistoryItemRefundTicketsNoTicketsAfterFilter.Record(context, session, Filter);
                        await instance.FatalAsync(context, Title, "No tickets after filter for Full Refund", hEvent).ConfigureAwait(false);
                        return Exits[1];
                    }
                }

                var ticketList = new List<GdsTicket>();
                foreach (var tinyTicket in tinyTickets)
                {
                    // Tickets that fail to load come back null and are dropped silently. If all of
                    // them drop, the check after finally makes this fatal.
                    var ticket = await tinyTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                    if (ticket != null) ticketList.Add(ticket);
                }

                tickets = ticketList.ToArray();
            }
            finally
            {
                context.BackendHints = hints;
            }

            if (tickets.Length == 0)
            {
                var hEvent = Travel.Processor.Actions.History.HistoryItemRefundTicketsNoTickets.Record(context, session);
                await instance.FatalAsync(context, Title, "No tickets for Full Refund", hEvent).ConfigureAwait(false);
                return Exits[1];
            }

            var reason = await Reason.FillTemplateStringAsync(context, await instance.GetAllObjectsAsync(context, ct), ct).ConfigureAwait(false);
            var waiverCode = await WaiverCode.FillTemplateStringAsync(context, await instance.GetAllObjectsAsync(context, ct), ct).ConfigureAwait(false);

            if (SendToTask)
            {
                var task = new BspTicketRefundTask(reason, waiverCode, tickets.Select(x => x.TicketNo).ToArray());
                task.Send(context, instance, false);
                HistoryItemBspLinkTaskCreated.Record(context, tickets.Select(x => x.DisplayTicketNo).ToArray(), reason, waiverCode);
                return Exits[0];
            }
            else
            {
                // All loaded ticket numbers go to the action in one call, so BspTicketRefundAction
                // handles the IATA grouping itself.
                var action = new BspTicketRefundAction(reason, waiverCode, tickets.Select(x => x.TicketNo).ToArray());
                var result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
                return ProcessResult(result);
            }
        }
        catch (Exception e)
        {
            HistoryItemBspLinkError.Record(context, null, null, e);
            _logger.Error(e, "Task for BSPLink refunding exception");
        }

        return Exits[1];
    }
}
