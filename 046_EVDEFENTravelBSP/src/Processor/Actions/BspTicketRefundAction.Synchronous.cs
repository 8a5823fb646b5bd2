/*
 * Refunds tickets through BSPLink as a watchdog action. It takes the GDS and tickets from the work
 * item's main object, groups the tickets by IATA code, and opens one session per code using that
 * office's stored credentials. It then submits a refund for each ticket that has no refund
 * document yet. A successful refund is saved onto the ticket and its coupons. A failed ticket is
 * recorded and emailed, but the loop goes on. Results from every group end up in one dictionary
 * and one history entry. A session failure or cancellation reschedules the work; any other
 * exception fails the action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.TextTemplates;
using BrivoLio.TextTemplates.Transformers;
using BrivoLio.TextTemplates.Transformers.Template;
using BrivoLio.Watchdog;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Services;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Translate;
using EVDEFEN.Travel.BSP.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Iata;
using EVDEFEN.Travel.DataFabric.Templates.Values.ByPath;
using EVDEFEN.Travel.Processor.Templates.Transformers;
using EVDEFEN.Travel.Processor.Templates.Values;
using EVDEFEN.Travel.Processor.Templates.Values.ByPath;
using EVDEFEN.Travel.Processor.WF;
using EVDEFEN.Travel.RuleBook;
using EVDEFEN.Travel.RuleBook.Transform;

namespace EVDEFEN.Travel.BSP.Processor.Actions;

public class BspTicketRefundAction : WatchdogActionBase
{
    /// <summary>
    /// These are template strings plus raw ticket numbers. Reason and WaiverCode are filled against
    /// the work item's objects only at run time.
    /// </summary>
    public BspTicketRefundAction(string reason, string waiverCode, string[] tickets) : this()
    {
        Reason = reason;
        WaiverCode = waiverCode;
        Tickets = tickets;
    }

    public BspTicketRefundAction() : base(typeof(ActionResultAnswer))
    {
    }

    public string Reason { get; set; }

    public string WaiverCode { get; set; }
    public string[] Tickets { get; set; }

    public sealed override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer resultData, DataContext context, CancellationToken ct)
    {
        var ticketsList = new List<GdsTicket>();
        GdsBooking book = null;
        GdsEnum? gds = null;
        {
            // If the main item is a booking, only the GDS and the booking are taken. If it is a
            // ticket, that ticket alone is processed and the Tickets property is ignored.
            var mainItem = await resultData.WorkItem.GetMainItemAsync(context, ct, false).ConfigureAwait(false);
            if (mainItem is GdsBooking gdsBook)
            {
                book = gdsBook;
                gds = gdsBook.GdsType;
            }
            else
            {
                if (mainItem is GdsTicket tkt)
                {
                    ticketsList.Add(tkt);
                    gds = tkt.Gds;
                }
            }
        }

        string currTicket = null;

        try
        {
            if (!ticketsList.Any())
            {
                // Tickets are looked up by number, scoped to the GDS when it is known.
                // Watchdog.Alive is called on each lookup so long lists do not look stalled.
                foreach (string ticketNo in Tickets)
                {
                    Watchdog?.Alive();
                    if (gds.HasValue)
                        ticketsList.Add(GdsTicket.GetTicket(ticketNo, context, gds.Value));
                    else
                        ticketsList.Add(GdsTicket.GetTicket(ticketNo, context));
                }
            }

            // Distinct IATA codes. For example, tickets with codes X, X and Y give {X, Y}, which
            // means two sessions.
            var iatas = ticketsList.GroupBy(x => x.IATA).Select(x => x.Key).ToArray();

            // The first registered BspIntegration is used. If none is registered, this is null and
            // CreateSession throws, which ends in the general catch below.
            BspIntegration bspIntegration = IntegrationService.GetIntegrated().OfType<BspIntegration>().FirstOrDefault();

            object[] data = await resultData.WorkItem.GetAllObjectsAsync(context, ct);
            var reason = await Reason.FillTemplateStringAsync(context, data, ct).ConfigureAwait(false);
            var waiverCode = await WaiverCode.FillTemplateStringAsync(context, data, ct).ConfigureAwait(false);

            Watchdog?.Alive();

            var notFoundIata = new List<string>();
            var results = new Dictionary<string, BspResult>();
            foreach (var iata in iatas)
            {
                IataInfo iataInfo = await ObjectFabric.GetObjectAsync<IataInfo>(iata, context, false, ct).ConfigureAwait(false);
                // Unknown IATA codes are collected for the final history entry, and their tickets
                // are skipped rather than failing the action.
                if (iataInfo == null)
                {
                    notFoundIata.Add(iata);
                    continue;
                }

                var bspSession = await bspIntegration.CreateSession(context, iataInfo.BspCountyCode, iataInfo.BspLogin, iataInfo.BspPassword, ct).ConfigureAwait(false);
                if (bspSession == null)
                {
                    // Results from IATA groups that were already processed are still written to
                    // history before the early return, so those refunds stay on record.
                    var evnt = HistoryItemBspLinkProblem.Record(context, null, "BSPLink session problem");
                    if (results.Any())
                        HistoryItemBspLinkTicketRefunded.Record(context, results, notFoundIata.ToArray(), reason, waiverCode);
                    {
                        TaskActionResultAnswer taskAnswer = resultData as TaskActionResultAnswer;
                        if (taskAnswer != null)
                        {
                            // As a task, the action reports Success but asks to run again in one
                            // minute. Tickets refunded so far carry a refund document, so the
                            // filter below skips them on the next run.
                            taskAnswer.NextRun = DateTime.UtcNow.AddMinutes(1);

                            return ActionStateEnum.Success;
                        }
                        else
                        {
                            // Outside a task, the work item is postponed with the problem event
                            // attached, using 5 and 30 minute intervals.
                            await resultData.WorkItem.PostponeAsync(context, evnt,
                                new PostponeRequestData(Title, TimeSpan.FromMinutes(5), TimeSpan.FromMinutes(30), null))
                                .ConfigureAwait(false);
                            return ActionStateEnum.Postponed;
                        }
                    }
                }

                // Only tickets in this IATA group that have no refund document yet are submitted,
                // which keeps a rerun from refunding the same ticket twice.
                foreach (var ticket in ticketsList.Where(x => x.IATA == iata && string.IsNullOrWhiteSpace(x.BspLinkRefundDoc)))
                {
                    Watchdog?.Alive();
                    currTicket = ticket.TicketNo;
                    // This sends characters 3 to 12 of the ticket number. For example,
                    // "1234567890123" gives "4567890123". A number shorter than 13 characters
                    // throws ArgumentOutOfRangeException, which the general catch handles.
                    var result = await bspSession.RefundTicket(context, ticket.TicketNo.Substring(3, 10), reason, waiverCode, ct).ConfigureAwait(false);
                    // Results are keyed by ticket number, so the same number appearing twice in
                    // the list makes Add throw.
                    results.Add(ticket.TicketNo, result);
                    if (result.Ok && !string.IsNullOrWhiteSpace(result.RefundDoc))
                    {
                        ticket.BspLinkRefundDoc = result.RefundDoc;
                        ticket.BspLinkAuthorizationDate = result.AuthorizationDate;
                        ticket.BspLinkSettlementPeriod = result.SettlementPeriod;
                        // Without an authorization date the coupons become PendingRefunds; with
                        // one they become Refunded. The status is copied into the result after the
                        // coupons change, so it reflects the new state.
                        if (string.IsNullOrWhiteSpace(result.AuthorizationDate))
                        {
                            ticket.Coupons.ForEach(cpn => cpn.CouponStatus = GdsTicketCouponStatusEnum.PendingRefunds);
                        }
                        else
                        {
                            ticket.Coupons.ForEach(cpn => cpn.CouponStatus = GdsTicketCouponStatusEnum.Refunded);
                        }

                        result.TicketStatus = ticket.GeneralizedStatus;
                        await ticket.SaveAsync(context, false, ct).ConfigureAwait(false);
                    }

                    if (!result.Ok)
                    {
                        EVDEFEN.Travel.BSP.History.HistoryItemBspLinkProblem.Record(context, ticket.TicketNo, result.Message);
                        // The email lists the whole Tickets array, not only this ticket. book is
                        // null when the main item was a ticket.
                        SendEmailAboutProblem(context, book, Tickets, result.Message);
                    }
                }
            }

            // Success is returned even when some tickets failed. Their failures are in the results
            // and in the separate problem records.
            HistoryItemBspLinkTicketRefunded.Record(context, results, notFoundIata.ToArray(), reason, waiverCode);
            return ActionStateEnum.Success;
        }
        catch (OperationCanceledException)
        {
            // On cancellation a task reruns after five minutes and reports Success. Any other
            // caller gets Postponed without PostponeAsync being called.
            TaskActionResultAnswer tskResult = resultData as TaskActionResultAnswer;
            if (tskResult != null)
            {
                tskResult.NextRun = DateTime.UtcNow.AddMinutes(5);

                return ActionStateEnum.Success;
            }
            else
            {
                return ActionStateEnum.Postponed;
            }
        }
        catch (AggregateException ae)
        {
            // Only an AggregateException that wraps a cancellation is handled like one. Any other
            // AggregateException falls through to FailCurrentAction with no history entry and no
            // email.
            foreach (var e in ae.InnerExceptions)
            {
                if (e is OperationCanceledException)
                {
                    TaskActionResultAnswer tskResult = resultData as TaskActionResultAnswer;
                    if (tskResult != null)
                    {
                        tskResult.NextRun = DateTime.UtcNow.AddMinutes(5);

                        return ActionStateEnum.Success;
                    }
                    else
                    {
                        return ActionStateEnum.Postponed;
                    }
                }
            }
        }
        catch (Exception e)
        {
            Log.ForContext<BspTicketRefundAction>().Error(e, "BSPLink refund exception");
            // currTicket is null if the failure came before the first refund call.
            EVDEFEN.Travel.BSP.History.HistoryItemBspLinkError.Record(context, currTicket, null, e);
            SendEmailAboutProblem(context, book, Tickets, e.Message);
        }

        return ActionStateEnum.FailCurrentAction;
    }

    private static EVDEFEN.Mail.Email SendEmailAboutProblem(DataContext context, GdsBooking booking, string[] tickets, string message)
    {
        // Both values are null when there is no booking. The email then shows the Unknown GDS and
        // a PNR built from a null value.
        string pnr = booking?.PNR;
        GdsEnum? gds = booking?.GdsType;
        var email = BspRefundingProblemEmail.Send(context, pnr, gds, tickets, DateTime.UtcNow, message);

        return email;
    }

    protected override string DefaultTitle => "BSPLink tickets refund";

    public override bool HasProperties => true;
}
