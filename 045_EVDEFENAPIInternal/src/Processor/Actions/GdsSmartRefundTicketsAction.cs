/*
 * Refunds the tickets of a GDS booking, or a single GDS ticket, on Sabre sessions. OnDoAsync and
 * OnDoTktAsync narrow the tickets and then hand them to RefundTicketsAsync. RefundTicketsAsync has
 * a Tester sort the tickets by refund possibility and runs full, penalty, tax and no-refund
 * handling in that fixed order, stopping at the first Error or OnHold. The full and tax paths
 * group tickets by the office (PCC) that must refund them, switch the session to each office and
 * designate printers before sending refund commands. ZENBEVIA messages and remarks are then
 * written and committed for refunded tickets. Shared state is the DataContext's BackendHints and
 * CacheUse, which are always restored in finally blocks, and the per-ticket TicketToRefund flags
 * that record each ticket's outcome.
 */
using Microsoft.Extensions.Logging;
using Serilog.Extensions.Logging;
using EVDEFEN.API.Internal.Processor.Actions.History;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.API.Internal.Refunds.v3;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.API.Internal.Processor.Actions;

/// <summary>
/// Action that runs on a GdsBooking or a GdsTicket and returns a RefundTicketResultAnswer; the
/// attribute points callers to GdsVoluntaryRefundAction instead.
/// </summary>
[Obsolete("Use GdsVoluntaryRefundAction")]
public class GdsSmartRefundTicketsAction : GdsActionBase
{
    /// <summary>
    /// Built in the constructor from a new Serilog factory for each instance; passed to the Tester
    /// and used for the remark-type warning in GetRemarkTypeForGds.
    /// </summary>
    private readonly ILogger _logger;

    /// <inheritdoc />
    public override bool HasProperties => true;

    /// <summary>
    /// If set, limits the refundable tickets.
    /// </summary>
    public TicketFilter Filter { get; set; }

    /// <inheritdoc />
    public override Type[] SupportedMainTypes => [typeof(GdsBooking), typeof(GdsTicket)];

    /// <summary>
    /// Default constructor.
    /// </summary>
    /// <param name="filter">Filter to get refundable tickets.</param>
    public GdsSmartRefundTicketsAction(TicketFilter filter)
        : base(typeof(RefundTicketResultAnswer), false, "Ticket refund (beta)")
    {
        // New instances start in test-run mode, so no real full refund is sent until a caller sets
        // DryRun to false; FullRefundAsync, SendZenbeviaIfNeedAsync and WriteRemarksAsync all
        // check this flag.
        DryRun = true;
        Filter = filter;
        
        var factory = new SerilogLoggerFactory();
        _logger = factory.CreateLogger(typeof(GdsSmartRefundTicketsAction));
    }

    /// <inheritdoc />
    protected override async Task<ActionStateEnum> OnDoAsync(
        ActionResultAnswer resultData,
        GdsBooking book,
        Travel.DataFabric.Gds.GdsSession session,
        DataContext context,
        CancellationToken ct)
    {
        // The cast holds because the base constructor registers RefundTicketResultAnswer as this
        // action's result type.
        var result = (RefundTicketResultAnswer)resultData;
        
        // It's an experimental action suppoted for Sabre only.
        if (session.GDSType != GdsEnum.Sabre)
        {
            // Non-Sabre sessions are answered with a not-implemented history event and
            // Refunded_NoAction rather than an error, so the work item is not failed.
            result.HistoryEvent = await HistoryItemNotImplementedAction.RecordAsync(context, session, this, "This action cannot be used in GDS other than Sabre.", ct: ct).ConfigureAwait(false);
            return ActionStateEnum.Refunded_NoAction;
        }

        // All tickets of the booking, as lightweight tiny tickets; the full ticket objects are
        // loaded only after filtering.
        var tinyTicketsAll = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);

        if (tinyTicketsAll.Length == 0)
        {
            result.HistoryEvent = await HistoryItemRefundTicketsNoTickets.RecordAsync(context, session, ct: ct).ConfigureAwait(false);
            // ErrorInfo carries the history text so the reason for doing nothing shows up with the
            // result.
            result.ErrorInfo = result.HistoryEvent?.ToString(context);
            return ActionStateEnum.Refunded_NoAction;
        }

        // Only synchronized tickets continue; an unsynchronized ticket cannot be checked or
        // refunded against the GDS state.
        var tinyTickets = tinyTicketsAll.Where(x => x.SyncState == SyncStateEnum.Synchronized).ToArray();

        // Unsynchronized tickets are recorded but do not stop the run; this HistoryEvent may later
        // be replaced by a later return path or by the refund outcome.
        if (tinyTickets.Length != tinyTicketsAll.Length)
        {
            // Only tickets that are actual and not synchronized are listed, so tickets that are no
            // longer actual are left out of the history item.
            result.HistoryEvent = await HistoryItemRefundTicketsNoSynchronizedDocs.RecordAsync(context, session,
                tinyTicketsAll.Where(x => x.IsActual && x.SyncState != SyncStateEnum.Synchronized).ToArray(), ct: ct).ConfigureAwait(false);
        }

        // The caller's hints are saved here and put back in the finally block, so ForceCache
        // applies only to the filtering and loading below, not to the refund commands.
        var backendHints = context.BackendHints;
        // Assigned only when the try block runs to its end; each early return inside the try
        // leaves the method before this is read.
        GdsTicket[] filteredTickets;
        try
        {
            // Force to load from data context only!
            context.BackendHints |= BackendHintEnum.ForceCache;

            // With no filter, every synchronized ticket goes on to loading.
            if (Filter != null)
            {
                // Reduce tickets
                var list = new List<GdsTicketTiny>();
                foreach (var tinyTicket in tinyTickets)
                {
                    // Include or exclude the ticket
                    var includeResult = await Filter.IsAcceptAsync(session.GDSType, tinyTicket, context, ct).ConfigureAwait(false);
                    // A null filter answer, or a Result that is false or null, excludes the
                    // ticket; only an explicit true keeps it.
                    if (includeResult?.Result == true)
                        list.Add(tinyTicket);
                }

                // For example, five synchronized tickets of which the filter accepts two leave two
                // tiny tickets here.
                tinyTickets = list.ToArray();

                // A filter that rejects everything ends the action with its own history event
                // naming the filter.
                if (tinyTickets.Length == 0)
                {
                    result.HistoryEvent = await HistoryItemRefundTicketsNoTicketsAfterFilter.RecordAsync(context, session, Filter, ct: ct).ConfigureAwait(false);
                    result.ErrorInfo = result.HistoryEvent?.ToString(context);
                    return ActionStateEnum.Refunded_NoAction;
                }
            }

            // Load actual full tickets objects
            var ticketList = new List<GdsTicket>();
            foreach (var tinyTicket in tinyTickets)
            {
                // A tiny ticket whose full ticket cannot be loaded is dropped without a history
                // event.
                var ticket = await tinyTicket.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                if (ticket != null)
                    ticketList.Add(ticket);
            }

            // Write history about "Split Tickets"
            if (ticketList.Any(x => x.PaxTatoo == "split"))
            {
                // The history item lists every split ticket before they are removed from the list,
                // so the record shows what was skipped.
                var historyEvent = HistoryItemSplitTicketsFound.Record(context, ticketList.Where(x => x.PaxTatoo == "split").ToArray());
                
                // If there is no other tickets to refund leave.
                ticketList = ticketList.Where(x => x.PaxTatoo != "split").ToList();
                // When only split tickets were left, the split-ticket history event becomes the
                // result and nothing is refunded.
                if (ticketList.Count == 0)
                {
                    result.HistoryEvent = historyEvent;
                    result.ErrorInfo = historyEvent.ToString(context);
                    return ActionStateEnum.Refunded_NoAction;
                }
            }

            // The remaining full tickets are kept outside the try, so they are still available
            // after the hints are restored.
            filteredTickets = ticketList.ToArray();
        }
        finally
        {
            // Restored on every path, including the early returns inside the try.
            context.BackendHints = backendHints;
        }

        // Refund work runs with the caller's original backend hints, because the finally block has
        // already run.
        return await RefundTicketsAsync(context, resultData.WorkItem, session, result, filteredTickets, ct, book).ConfigureAwait(false);
    }

    /// <inheritdoc />
    protected override async Task<ActionStateEnum> OnDoTktAsync(
        ActionResultAnswer resultData,
        GdsTicket tkt,
        GdsBooking book,
        Travel.DataFabric.Gds.GdsSession session,
        DataContext context,
        CancellationToken ct)
    {
        // Single-ticket entry point; only the filter is applied here, and an accepted ticket goes
        // straight to RefundTicketsAsync with its booking.
        var result = (RefundTicketResultAnswer)resultData;
        var backendHints = context.BackendHints;
        try
        {
            // Force to load from data context only!
            context.BackendHints |= BackendHintEnum.ForceCache;
            
            if (Filter != null)
            {
                var includeResult = await Filter.IsAcceptAsync(session.GDSType, tkt, context, ct).ConfigureAwait(false);
                // Here a null answer or a Result other than true rejects the ticket, the same rule
                // as the booking path.
                if (includeResult?.Result != true)
                {
                    result.HistoryEvent = await HistoryItemRefundTicketsNoTicketsAfterFilter.RecordAsync(context, session, Filter, ct: ct).ConfigureAwait(false);
                    result.ErrorInfo = result.HistoryEvent?.ToString(context);
                    return ActionStateEnum.Refunded_NoAction;
                }
            }
        }
        finally
        {
            // The hints are restored before refunding, as in OnDoAsync.
            context.BackendHints = backendHints;
        }
        
        // Wrapped in a one-element array so both entry points share the same refund flow.
        return await RefundTicketsAsync(context, resultData.WorkItem, session, result, new[] {tkt}, ct, book).ConfigureAwait(false);
    }

    /// <summary>
    /// Verifies the tickets, then runs the full refund, penalty refund, tax refund and no-refund
    /// handling in that order, merging their states into result.State; an Error from any step marks
    /// the work item fatal and a step's OnHold stops the steps after it.
    /// </summary>
    private async Task<ActionStateEnum> RefundTicketsAsync(DataContext context,
        WorkItem                                                workItem,
        Travel.DataFabric.Gds.GdsSession                        gdsSession,
        RefundTicketResultAnswer                                result,
        GdsTicket[]                                             filteredTickets,
        CancellationToken                                       ct,
        GdsBooking                                              book)
    {
        // The Tester checks the tickets with the base checks plus the involuntary refund rulesets;
        // each VerifiedTickets item it returns holds its tickets and a Refundable verdict whose
        // RefundPossibility picks the step below.
        var refundableTickets = await new Tester(_logger)
            .CheckTicketsAsync(context, gdsSession.GDSType, filteredTickets, TesterOptionsEnum.BaseCheck | TesterOptionsEnum.CheckInvoluntaryRefundRulesets,
                ct: ct);
        

        // No verification output at all puts the action on hold instead of finishing with no
        // action.
        if (refundableTickets == null || refundableTickets.Length == 0)
        {
            // OnHold is returned without postponing the work item here, unlike the OnHold of the
            // no-refund step.
            result.HistoryEvent = HistoryItemVerifyTicketsNoResult.Record(context, gdsSession);
            return ActionStateEnum.OnHold;
        }
        
       
        // The verification details are recorded in history but not kept as the result's
        // HistoryEvent.
        HistoryItemVerifyTicketsResultEx.Record(context, gdsSession, refundableTickets);
            
        // Starting state; each step below may only raise it, since a step's state replaces it only
        // when it compares greater by enum order.
        result.State = ActionStateEnum.Refunded_NoAction;
        // Verdicts with a null Refundable match none of the steps, so their tickets are neither
        // refunded nor reported by these steps.
        var fullRefundTickets = refundableTickets.Where(x => x.Refundable?.RefundPossibility == RefundPossibilityEnum.FullRefund)
            .ToArray();
        if (fullRefundTickets.Length > 0)
        {
            // The booking is passed so FullRefundAsync can commit, reread the PNR and write
            // ZENBEVIA and remarks for it.
            var fullRefundResult = await FullRefundAsync(context, workItem, gdsSession, book, filteredTickets, fullRefundTickets, ct);
            
            // Comparison uses the enum's underlying values, so the merged state is the highest
            // state reached by any step run so far.
            if (fullRefundResult.State > result.State)
                result.State = fullRefundResult.State;

            if (fullRefundResult.State == ActionStateEnum.Error)
            {
                // FatalAsync gets the step's ErrorInfo, or a fixed message when the step supplied
                // none.
                await workItem.FatalAsync(context, Title,
                    fullRefundResult.ErrorInfo ?? "Failed to make a full refund.",
                    fullRefundResult.HistoryEvent);
                return ActionStateEnum.Error;
            }

            // OnHold from the full refund is returned without running the penalty, tax or
            // no-refund steps.
            if (fullRefundResult.State == ActionStateEnum.OnHold)
            {
                result.HistoryEvent = fullRefundResult.HistoryEvent;
                return ActionStateEnum.OnHold;
            }
        }

        // Same pattern as the full refund step: merge the state, fail the work item on Error, and
        // stop on OnHold.
        var refundWithPenaltyTickets = refundableTickets.Where(x => x.Refundable?.RefundPossibility == RefundPossibilityEnum.RefundWithPenalty)
            .ToArray();
        if (refundWithPenaltyTickets.Length > 0)
        {
            var refundWithPenaltyResult = await RefundWithPenaltyAsync(context, gdsSession, filteredTickets, refundWithPenaltyTickets, ct);
            
            if (refundWithPenaltyResult.State > result.State)
                result.State = refundWithPenaltyResult.State;

            if (refundWithPenaltyResult.State == ActionStateEnum.Error)
            {
                await workItem.FatalAsync(context, Title,
                    refundWithPenaltyResult.ErrorInfo ?? "Failed to refund with penalty.",
                    refundWithPenaltyResult.HistoryEvent);
                return ActionStateEnum.Error;
            }

            if (refundWithPenaltyResult.State == ActionStateEnum.OnHold)
            {
                result.HistoryEvent = refundWithPenaltyResult.HistoryEvent;
                return ActionStateEnum.OnHold;
            }
        }

        // Tax-refund verdicts go through TaxRefundAsync, which postpones the work item itself when
        // an office switch or the printers fail.
        var taxRefundTickets = refundableTickets.Where(x => x.Refundable?.RefundPossibility == RefundPossibilityEnum.TaxRefund)
            .ToArray();
        if (taxRefundTickets.Length > 0)
        {
            // The work item is passed so TaxRefundAsync can postpone it on office or printer
            // errors.
            var taxRefundResult = await TaxRefundAsync(context, workItem, gdsSession, filteredTickets, taxRefundTickets, ct);
            
            if (taxRefundResult.State > result.State)
                result.State = taxRefundResult.State;
            
            if (taxRefundResult.State == ActionStateEnum.Error)
            {
                await workItem.FatalAsync(context, Title,
                    taxRefundResult.ErrorInfo ?? "Failed to make a tax refund.",
                    taxRefundResult.HistoryEvent);
                return ActionStateEnum.Error;
            }

            if (taxRefundResult.State == ActionStateEnum.OnHold)
            {
                result.HistoryEvent = taxRefundResult.HistoryEvent;
                return ActionStateEnum.OnHold;
            }
        }

        // Non-refundable tickets only need handling when their ruleset has remarks or ZENBEVIA to add.
        var noRefundTickets = refundableTickets.Where(x => x.Refundable?.RefundPossibility == RefundPossibilityEnum.NoRefund &&
                                                           (x.Refundable.Details?.TicketRefundRuleset?.Remarks != null ||
                                                            x.Refundable.Details?.TicketRefundRuleset?.Zenbevia != null))
            .ToArray();
        if (noRefundTickets.Length > 0)
        {
            // Merged the same way as the other steps.
            var noRefundResult = await NoRefundAsync(context, gdsSession, filteredTickets, noRefundTickets, ct);

            if (noRefundResult.State > result.State)
                result.State = noRefundResult.State;

            if (noRefundResult.State == ActionStateEnum.Error)
            {
                await workItem.FatalAsync(context, Title,
                    noRefundResult.ErrorInfo ?? "Failed to process non-refundable tickets.",
                    noRefundResult.HistoryEvent);
                return ActionStateEnum.Error;
            }

            if (noRefundResult.State == ActionStateEnum.OnHold)
            {
                result.HistoryEvent = noRefundResult.HistoryEvent;
                // Unlike the other steps, this OnHold also postpones the work item with the
                // default delay and maximum for this GDS session.
                await workItem.ErrorAsync(context, result.HistoryEvent, new PostponeRequestData(Title,
                    TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay),
                    GDSCommonSettings.DefaultPostponeDelayMax,
                    gdsSession.SessionId)).ConfigureAwait(false);
                
                return ActionStateEnum.OnHold;
            }
        }

        // Reached only when no step returned early; this is the highest state any step reported.
        return result.State;
    }

    private async Task<RefundTicketResultAnswer> NoRefundAsync(DataContext   context,
                                                         Travel.DataFabric.Gds.GdsSession            gdsSession,
                                                         GdsTicket[]   filteredTickets,
                                                         VerifiedTickets[] noRefundTickets,
                                                         CancellationToken ct)
    {
        var ret = new RefundTicketResultAnswer
        {
            HistoryEvent = await HistoryItemNotImplementedAction.RecordAsync(context,
                "Non-refundable tickets processing",
                $"\"{Title}\" is under development. Should process non-refunded tickets for adding ZENBEVIA and remarks according to rulesets.", ct: ct).ConfigureAwait(false),
            State = ActionStateEnum.Refunded_NoAction
        };
        
        return ret;
    }

    private async Task<RefundTicketResultAnswer> RefundWithPenaltyAsync(DataContext   context,
                                                                  Travel.DataFabric.Gds.GdsSession            gdsSession,
                                                                  GdsTicket[]   filteredTickets,
                                                                  VerifiedTickets[] refundWithPenaltyTickets,
                                                                  CancellationToken ct)
    {
        var ret = new RefundTicketResultAnswer
        {
            HistoryEvent = await HistoryItemNotImplementedAction.RecordAsync(context,
                "Refund with penalty",
                $"\"{Title}\" is under development and not all functionality is available yet.", ct: ct).ConfigureAwait(false),
            State = ActionStateEnum.Refunded_NoAction
        };

        return ret;
    }

    /// <summary>
    /// Refunds only the taxes of the given tickets, office by office; on an office switch or
    /// printer failure it postpones the work item and returns early.
    /// </summary>
    private async Task<RefundTicketResultAnswer> TaxRefundAsync(DataContext   context,
                                                                WorkItem      workItem,
                                                                Travel.DataFabric.Gds.GdsSession            gdsSession,
                                                                GdsTicket[]   tickets,
                                                                VerifiedTickets[] verifiedTickets,
                                                                CancellationToken ct)
    {
        // State is left at its default value; the failures below record only a history event and,
        // for printers, ErrorInfo.
        var result = new RefundTicketResultAnswer();
        var allToRefund = new List<TicketToRefund>();
        foreach (var verifiedTicket in verifiedTickets)
        {
            // Matches the loaded tickets to a verdict's tickets by ticket number; a number with no
            // loaded ticket is skipped.
            var selectedTickets = tickets.Where(t => verifiedTicket.Tickets.Any(x => x.TicketNo == t.TicketNo)).ToArray();
            // Every matched ticket of one verdict gets the same ReturnTaxes list from that
            // verdict.
            var toRefund = selectedTickets.Select(x => new TicketToRefund(x)
            {
                TaxesToRefund = verifiedTicket.Refundable.ReturnTaxes
            }).ToArray();
                
            allToRefund.AddRange(toRefund);
        }

        // The distinct offices that refund these tickets; a PCC whose office cannot be found is
        // left out, so its tickets are not refunded here.
        var offices = await GetRefundOfficesAsync(context, gdsSession, allToRefund, ct);
        foreach (var office in offices)
        {
            // Kept only so the switch-error history item can name both the PCC being left and the
            // one asked for.
            var prevPcc = gdsSession.CurrentPCC;
            if (!await gdsSession.SwitchPccAsync(context, office.OfficeId, ct).ConfigureAwait(false))
            {
                result.HistoryEvent = HistoryItemRefundTicketsSwitchOfficeError.Record(context, gdsSession, prevPcc, office.OfficeId);

                // The work item is postponed with the default delay and maximum, and the loop
                // stops on the first office that cannot be switched to.
                await workItem.ErrorAsync(context, result.HistoryEvent,
                    new PostponeRequestData(Title,
                        TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay),
                        GDSCommonSettings.DefaultPostponeDelayMax,
                        gdsSession.SessionId)).ConfigureAwait(false);
                return result;
            }

            // await using disposes the printer setting at the end of each office iteration, before
            // the next office is handled.
            await using var printers = await gdsSession.SetPrintersAsync(context,
                    office.TicketPrinterCountryCode,
                    null,
                    office.HardcopyPrinterAddress,
                    office.InvoiceItineraryPrinterAddress,
                    ct)
                .ConfigureAwait(false);
            // Without designated printers no tax refund is attempted for this office; the printer
            // error text is kept in ErrorInfo.
            if (!printers.IsDesignated)
            {
                result.HistoryEvent = await HistoryItemRefundTicketPrinterError.RecordAsync(context, gdsSession, printers, ct: ct).ConfigureAwait(false);
                await workItem.ErrorAsync(context, result.HistoryEvent,
                    new PostponeRequestData(Title,
                        TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay),
                        GDSCommonSettings.DefaultPostponeDelayMax,
                        gdsSession.SessionId)).ConfigureAwait(false);
                result.ErrorInfo = printers.Error;
                return result;
            }
            
            // Full tax refund
            foreach (var toRefund in allToRefund)
            {
                // Only the tickets whose refund office is this one are sent here.
                if (toRefund.NothingToRefund || toRefund.RefundPcc != office.OfficeId)
                    continue;
                // PNR reload is requested after each tax refund; the first failure records history
                // for the whole refund list and ends the method, leaving later tickets and offices
                // untouched.
                if (!await gdsSession.RefundTicketTaxesAsync(context, toRefund, pnrReload: true, ct))
                {
                    result.HistoryEvent = await HistoryItemTicketsTaxRefundError.RecordAsync(context, gdsSession, allToRefund, ct: ct).ConfigureAwait(false);
                    return result;
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Works out, for every ticket with something to refund, the PCC that must refund it, and loads
    /// office details once for each distinct PCC.
    /// </summary>
    private async Task<GdsOfficeInfo[]> GetRefundOfficesAsync(DataContext             context,
                                                              Travel.DataFabric.Gds.GdsSession                      gdsSession,
                                                              IEnumerable<TicketToRefund> toRefund,
                                                              CancellationToken           ct)
    {
        // Null input yields no offices, so callers skip their office loops.
        if (toRefund == null)
            return Array.Empty<GdsOfficeInfo>();

        // The session's current PCC is the fallback handed to DetermineRefundPcc for each ticket.
        var defaultPcc = gdsSession.CurrentPCC;
        // Materialized once because the sequence is enumerated again for the PCCs and for the
        // error history item.
        var ticketToRefunds = toRefund as TicketToRefund[] ?? toRefund.ToArray();
        // Distinct keeps one lookup per PCC; for example, three tickets resolving to PCCs A, A and
        // B give two lookups.
        var pccs = ticketToRefunds.Where(x => !x.NothingToRefund)
                                  .Select(x => x.DetermineRefundPcc(context, gdsSession.GDSType, defaultPcc, false))
                                  .Distinct();
        var offices = new List<GdsOfficeInfo>();
        foreach (var pcc in pccs)
        {
            var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, gdsSession.GDSType, pcc, false, ct).ConfigureAwait(false);
            // A missing office is recorded with every ticket in the list rather than only those of
            // that PCC, and the method carries on with the remaining PCCs.
            if (office == null)
            {
                HistoryItemRefundTicketsOfficeError.Record(context, gdsSession, pcc, null, ticketToRefunds.ToArray());
            }
            else
                offices.Add(office);
        }
        
        return offices.ToArray();
    }
    
    /// <summary>
    /// Builds TicketToRefund entries from triggered rulesets, rejects tickets whose coupons cannot
    /// be refunded, then issues involuntary refunds office by office, commits and rereads the PNR
    /// after each success, and finally sends ZENBEVIA, writes remarks, commits and reloads the
    /// booking's tickets to work out the final state.
    /// </summary>
    private async Task<RefundTicketResultAnswer> FullRefundAsync(DataContext   context,
                                                                 WorkItem      workItem,
                                                                 Travel.DataFabric.Gds.GdsSession            gdsSession,
                                                                 GdsBooking    book,
                                                                 GdsTicket[]   tickets,
                                                                 VerifiedTickets[] toFullRefundTickets,
                                                                 CancellationToken ct)
    {
        // Complete is the starting state; every return path below sets its own state except the
        // one that returns this starting value unchanged.
        var result = new RefundTicketResultAnswer
        {
            State = ActionStateEnum.Complete
        };

        // Create TicketToRefund list to process.
        var finalList = new List<TicketToRefund>();
        foreach (var verifiedTicket in toFullRefundTickets)
        {
            // The ruleset decides whether the ticket is refunded and supplies the waiver,
            // endorsement and message fields copied below.
            var refundableResult = verifiedTicket.Refundable.Details.TicketRefundRuleset;
            // Matching is by ticket number, as in TaxRefundAsync.
            var selectedTickets = tickets.Where(t => verifiedTicket.Tickets.Any(x => x.TicketNo == t.TicketNo)).ToArray();
            foreach (var gdsTicket in selectedTickets)
            {
                var tktToRfnd = new TicketToRefund(gdsTicket);
                    
                // Tickets whose ruleset did not trigger are left out entirely, so they are neither
                // refunded nor reported.
                if (refundableResult.Triggered)
                {
                    tktToRfnd.WaiverCode    = refundableResult.WaiverCodes;
                    tktToRfnd.Endorsement   = refundableResult.Endorsement;
                    tktToRfnd.FreeText      = refundableResult.FreeText;
                    tktToRfnd.WaiverOption  = refundableResult.WaiverOptionAmadeus;
                    tktToRfnd.TourCode      = refundableResult.TourCode;
                    tktToRfnd.RoutingCode   = refundableResult.RoutingCode;
                    tktToRfnd.ZenbeviaMessage    = refundableResult.Zenbevia;
                    tktToRfnd.Remark        = refundableResult.Remarks;

                    finalList.Add(tktToRfnd);
                }
            }
        }
            
        // Nothing triggered, so no office switch or GDS command is made.
        if (!finalList.Any())
        {
            result.State = ActionStateEnum.Refunded_NoAction;
            return result;
        }

        foreach (var ttr in finalList)
        {
            // A ticket that already has an outcome keeps it and is not checked again.
            if (ttr.Refunded != null)
                continue;

            // The coupon check reads the ticket through the TicketToRefund entry.
            var tkt = await ttr.GetTicketAsync(context, ct);
            // A null or empty coupon list marks the ticket as having nothing to refund.
            if (!(tkt.Coupons?.Count > 0))
            {
                ttr.NothingToRefund = true;
                ttr.Error = "No ticket coupons.";
            }
            else
            {
                // Coupons other than ARNK that are neither an original issue nor void block the
                // refund; DistinctBy keeps one coupon per status, so two coupons of one status
                // produce the singular message.
                var wrongCoupons = tkt.Coupons
                                   .Where(cpn => !cpn.IsArunk
                                              && cpn.CouponStatus != GdsTicketCouponStatusEnum.OriginalIssue
                                              && cpn.CouponStatus != GdsTicketCouponStatusEnum.VOID)
                                   .DistinctBy(x => x.CouponStatus)
                                   .ToArray();
                if (wrongCoupons.Length > 0)
                {
                    ttr.NothingToRefund = true;
                    // For example, blocking coupons with statuses X, X and Y give "Has coupons
                    // with statuses: X, Y.".
                    ttr.Error = wrongCoupons.Length == 1
                        ? $"Has coupon with status: {wrongCoupons[0].CodedStatus}."
                        : $"Has coupons with statuses: {string.Join(", ", wrongCoupons.Select(x => x.CodedStatus))}.";
                }
            }
        }
            
        // Prepare list of Ticket to refund.
        var ticketsToRefund = finalList.ToArray();

        // The planned list, including the rejected tickets and their errors, is recorded before
        // any refund command is sent.
        HistoryItemRefundTicketsToRefund.Record(context, gdsSession, ticketsToRefund);

        // Office lookup skips tickets with NothingToRefund, so tickets rejected above are never
        // sent to an office.
        var offices = await GetRefundOfficesAsync(context, gdsSession, ticketsToRefund, ct);

        // ScopeEnterPcc holds the PCC at scope entry and serves below as the fallback for
        // DetermineRefundPcc, so office matching does not change as the session switches PCC.
        await using (var pccScope = new GdsPccScope(context, gdsSession))
        {
            foreach (var office in offices)
            {
                // Kept for the switch-error history item.
                var prevPcc = gdsSession.CurrentPCC;
                // A failed switch reschedules the action, first saving ZENBEVIA and remarks for
                // tickets refunded at earlier offices.
                if (!await gdsSession.SwitchPccAsync(context, office.OfficeId, ct).ConfigureAwait(false))
                {
                    // Before rescheduling, ZENBEVIA and remarks for tickets already refunded are
                    // written so earlier progress is kept in the booking.
                    await WriteZenbeviaAndRemarksAsync(context, workItem, gdsSession, book, ticketsToRefund, ct);

                    result.HistoryEvent = HistoryItemRefundTicketsSwitchOfficeError.Record(context, gdsSession, prevPcc, office.OfficeId);
                    result.State        = ActionStateEnum.Reschedule;
                    return result;
                }

                // After the PCC switch the session may hold a different PNR, so the booking's PNR
                // is loaded again before refunding.
                if (book != null && gdsSession.CurrentPNR != book.PNR)
                {
                    // Read PNR again to sync state with server
                    await gdsSession.LoadPnrIntoAaaAsync(context, book.PNR, ct: ct).ConfigureAwait(false);
                }
                
                // Disposed at the end of each office iteration by await using.
                await using var printers = await gdsSession.SetPrintersAsync(context,
                                                                   office.TicketPrinterCountryCode,
                                                                   null,
                                                                   office.HardcopyPrinterAddress,
                                                                   office.InvoiceItineraryPrinterAddress,
                                                                   ct)
                                                         .ConfigureAwait(false);
                // Missing printers also save ZENBEVIA and remarks for earlier refunds before
                // rescheduling.
                if (!printers.IsDesignated)
                {
                    await WriteZenbeviaAndRemarksAsync(context, workItem, gdsSession, book, ticketsToRefund, ct);
                    
                    result.HistoryEvent = await HistoryItemRefundTicketPrinterError.RecordAsync(context, gdsSession, printers, ct: ct).ConfigureAwait(false);
                    result.ErrorInfo    = printers.Error;
                    result.State        = ActionStateEnum.Reschedule;
                    return result;
                }
                
                // Full refund
                var filteredTicketsToRefund = ticketsToRefund.Where(x => !x.NothingToRefund && 
                                                                         x.TicketSyncState == SyncStateEnum.Synchronized &&
                                                                         x.DetermineRefundPcc(context, gdsSession.GDSType, pccScope.ScopeEnterPcc, false) == office.OfficeId);
                // Only tickets that passed the coupon check, are synchronized and resolve to this
                // office are handled here; the query is evaluated lazily as the loop runs.
                foreach (var toRefund in filteredTicketsToRefund)
                {
                    // Tickets that already have an outcome from an earlier pass are skipped.
                    if (toRefund.Refunded != null)
                        continue;

                    // In test-run mode the ticket is marked not refunded with an explanatory
                    // error, so the final state cannot be Refunded_Full.
                    if (base.DryRun)
                    {
                        toRefund.Refunded = false;
                        toRefund.Error = "Test run mode does not allow a real Full Refund.";
                    }
                    else if (toRefund.NotRealRefund)
                    {
                        // Counted as refunded without a carrier call; the ZENBEVIA is still sent so the
                        // carrier is told.
                        toRefund.Refunded = true;
                        
                        // Send ZENBEVIA since Involuntary Refund section was not processed.
                        await SendZenbeviaIfNeedAsync(context, gdsSession, workItem, ticketsToRefund, ct).ConfigureAwait(false);
                    }
                    else if (!await gdsSession.InvolRefundTicketAsync(context, toRefund, ct).ConfigureAwait(false))
                    {
                        // A failed refund keeps the first error already on the ticket and takes
                        // the session's last command error only when there is none.
                        toRefund.Refunded = false;
                        toRefund.Error ??= gdsSession.LastCommandError;
                        // The history item covers the whole list, so it shows the state of every
                        // ticket at the time of the failure.
                        result.HistoryEvent = await HistoryItemRefundTicketsError.RecordAsync(context, gdsSession, ticketsToRefund, ct: ct).ConfigureAwait(false);
                        result.ErrorInfo    = result.HistoryEvent?.ToString(context);
                        
                        // Force ZENBEVIA
                        await SendZenbeviaIfNeedAsync(context, gdsSession, workItem, ticketsToRefund, ct).ConfigureAwait(false);
                    }
                    else // Success
                    {
                        // in case Gds returns error but not do something.
                        var tkt = await toRefund.GetTicketAsync(context, ct).ConfigureAwait(false);
                        // The refund time is stored in UTC.
                        await tkt.MarkRefundedAsync(context, DateTime.UtcNow, ct).ConfigureAwait(false);

                        // With a booking, the tiny ticket is looked up by booking id and ticket
                        // number; otherwise the first tiny ticket with this number that is not
                        // deleted from the PNR is used.
                        var tt = book != null
                            ? await GdsTicketTiny.GetTicketTinyAsync(context, book.Id, toRefund.TicketNo, ct, true)
                                .ConfigureAwait(false)
                            : (await GdsTicketTiny.GetTinyTicketsAsync(context, toRefund.TicketNo, ct, true)
                                .ConfigureAwait(false))?
                            .FirstOrDefault(x => !x.IsDeletedFromPnr);
                            
                        // A tiny ticket that cannot be found is not saved, and the refund still
                        // counts.
                        if (tt != null)
                        {
                            Serilog.Log.ForContext<GdsRefundTicketsAction>().Debug("Updated Tiny Ticket {TicketNo} Status={Status}", tt.DisplayTicketNo, tt.GetStatusString(context) ?? "Unknown");
                            await tt.SaveAsync(context, true, ct).ConfigureAwait(false);
                        }
                            
                        // With a booking, the involuntary refund is committed and the PNR reread
                        // after a pause from the carrier's pause policy for the refund operation.
                        if (book != null)
                        {
                            // We need write remarks and ZENBEVIA.
                            var delay = GdsPausePolicy.GetTotalDelay(context, toRefund.TicketCarrierCode, GdsOperationType.ETRfndAdd);
                            // A policy delay of zero is replaced by the fixed five described
                            // beside it.
                            if (delay == 0)
                                delay = 5; // it's old behavior that I don't want to change, but need to avoid double reread with 4 sec. waiting
                                
                            var commitAndRereadResult = await gdsSession.CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
                            // A failed commit or reread marks this ticket not refunded and puts
                            // the whole action on hold straight away, leaving later tickets and
                            // offices unprocessed.
                            if (!commitAndRereadResult.OK) // some error writing of remarks
                            {
                                toRefund.Refunded = false;
                                toRefund.Error ??= gdsSession.LastCommandError;
                                result.HistoryEvent = Travel.DataFabric.Gds.History.HistoryItemErrorCommitReread.Record(context, gdsSession, commitAndRereadResult);
                                result.ErrorInfo    = result.HistoryEvent?.ToString(context);
                                result.State        = ActionStateEnum.OnHold;
                                return result;
                            }
                        }

                        // Set only after the commit succeeded, so SendZenbeviaIfNeedAsync below
                        // sees this ticket as refunded.
                        toRefund.Refunded = true;
                        
                        // Send ZENBEVIA
                        await SendZenbeviaIfNeedAsync(context, gdsSession, workItem, new []{toRefund}, ct).ConfigureAwait(false);
                    }
                }
            }
        }
        
        // Final actions after gds screen was switched.

        // Force ZENBEVIA
        await SendZenbeviaIfNeedAsync(context, gdsSession, workItem, ticketsToRefund, ct).ConfigureAwait(false);

        // Remarks and the final commit are written only when there is a booking to commit and
        // reread.
        if (book != null)
        {
            // Write remarks
            bool needCommit = await WriteRemarksAsync(context, gdsSession, workItem, ticketsToRefund, ct)
                                      .ConfigureAwait(false);

            // reload book for future actions.
            var backendHints = context.BackendHints;
            // CacheUse is saved together with the hints, and both are put back in the finally
            // block.
            var cacheUse = context.CacheUse;
            try
            {
                // The reread below loads from cache and backend but does not save back to the
                // cache, and may change data already read.
                context.BackendHints |= BackendHintEnum.ForceCache;
                context.CacheUse = CacheUseHint.LoadCache
                    | CacheUseHint.LoadBackend
                    | CacheUseHint.NoSaveCache
                    | CacheUseHint.ModifyReadData;
                
                // Commit complex operation Refund Invol + Add Remarks.
                // Even if no remarks but error writing Gds error Remarks, need Commit
                if (needCommit || ticketsToRefund.Any(x => x.Error != null))
                {
                    // A commit is needed when remarks were written, and a reread is needed when
                    // any ticket has an error.
                    if (base.DryRun)
                    {
                        // Test-run mode discards pending PNR changes and rereads instead of
                        // committing.
                        await gdsSession.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
                    }
                    else
                    {
                        Travel.DataFabric.Gds.GdsSession.GdsFunctionResult commitAndRereadResult;
                        if (needCommit)
                        {
                            // Zero delay, unlike the per-ticket commit above, which waits for the
                            // carrier's pause policy.
                            commitAndRereadResult = await gdsSession
                                                          .CommitAndRereadAsync(context, book, 0, ct)
                                                          .ConfigureAwait(false);
                        }
                        else
                        {
                            // Without new remarks a reread alone brings the PNR back in line with
                            // the server.
                            commitAndRereadResult =
                                await gdsSession.ReReadAsync(context, book, ct).ConfigureAwait(false);
                        }

                        // A failed commit or reread puts the action on hold with the reread error
                        // as ErrorInfo.
                        if (!commitAndRereadResult.OK) // some error writing remarks
                        {
                            result.HistoryEvent = Travel.DataFabric.Gds.History.HistoryItemErrorReread.Record(context, gdsSession, commitAndRereadResult);
                            result.ErrorInfo    = result.HistoryEvent?.ToString(context);
                            result.State        = ActionStateEnum.OnHold;
                            return result;
                        }
                    }
                }
                
                // Tickets are reloaded from the booking so the result history compares the refund
                // list with the tickets' state after the refunds.
                var tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
                tickets = tinyTickets.Select(t => t.GetTicket(context, true)).ToArray();
            }
            finally
            {
                context.BackendHints = backendHints;
                context.CacheUse = cacheUse;
            }
        }

        // This result history is replaced below when there was no work.
        result.HistoryEvent = HistoryItemRefundTicketsResult.Record(context, gdsSession, ticketsToRefund, tickets);
        // No work means every entry was rejected or is not synchronized; the action then ends with
        // Refunded_NoAction and a no-work history event.
        if (ticketsToRefund.Length == 0 ||
            ticketsToRefund.All(x =>  x.NothingToRefund ||
                                     !x.TicketSyncState.Equals(SyncStateEnum.Synchronized)))
        {
            result.HistoryEvent = HistoryItemRefundTicketsNoWork.Record(context, gdsSession, tickets, ticketsToRefund);
            result.ErrorInfo    = result.HistoryEvent?.ToString(context);
            result.State        = ActionStateEnum.Refunded_NoAction;
            return result;
        }
        
        // Full success needs every ticket to be really refunded or to have had nothing to refund;
        // for example, tickets A refunded, B with nothing to refund and C with NotRealRefund and
        // Refunded true give OnHold, because C does not count.
        result.State = ticketsToRefund.All(x => (x.Refunded == true && !x.NotRealRefund) || x.NothingToRefund)
                       ? ActionStateEnum.Refunded_Full
                       : ActionStateEnum.OnHold;
        return result;
    }

    /// <summary>
    /// Saves ZENBEVIA and remarks for tickets refunded so far before FullRefundAsync reschedules,
    /// and commits when any remark was written.
    /// </summary>
    private async Task WriteZenbeviaAndRemarksAsync(DataContext                  context,
                                               WorkItem                     workItem,
                                               Travel.DataFabric.Gds.GdsSession            gdsSession,
                                               GdsBooking                   book,
                                               Travel.Processor.Actions.TicketToRefund[] ticketsToRefund,
                                               CancellationToken            ct)
    {
        // ZENBEVIA and remarks are written only when the session holds a full PNR; ZENBEVIA is forced even
        // if not every ticket has an outcome.
        if (gdsSession.IsAAAFull)
        {
            // force is true, so each carrier group is sent even when some of its tickets have no
            // outcome yet.
            await SendZenbeviaIfNeedAsync(context, gdsSession, workItem, ticketsToRefund, ct, true).ConfigureAwait(false);
            // Remarks are written without their own commit, so they are committed here together.
            bool needCommit = await WriteRemarksAsync(context, gdsSession, workItem, ticketsToRefund, ct).ConfigureAwait(false);
            if (needCommit)
            {
                // Commit complex operation Refund Invol + Add Remarks.
                await gdsSession.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// Sends the ZENBEVIA text of refunded tickets, one write action per carrier and message text,
    /// and records on each ticket whether it was sent.
    /// </summary>
    private async Task SendZenbeviaIfNeedAsync(DataContext                  context,
                                          Travel.DataFabric.Gds.GdsSession            gdsSession,
                                          WorkItem                     workItem,
                                          Travel.Processor.Actions.TicketToRefund[] ticketsToRefund,
                                          CancellationToken            ct,
                                          bool                         force = false)
    {
        // If there is no ZENBEVIA or no need to ZENBEVIA, let's leave.
        if (ticketsToRefund.All(x => string.IsNullOrWhiteSpace(x.ZenbeviaMessage) || x.ZenbeviaSent))
            return;

        // ZENBEVIA is grouped by carrier, since each message goes to that ticket's carrier.
        var osis = ticketsToRefund.Where(x => !string.IsNullOrWhiteSpace(x.ZenbeviaMessage) &&
                                              !x.NothingToRefund &&
                                              !x.ZenbeviaSent &&
                                              x.TicketSyncState == SyncStateEnum.Synchronized)
                                  .GroupBy(x => x.TicketCarrierCode);
        
        // Send only when all tickets were processed and some of them refunded, or when forced.
        foreach (var zenbeviaGroup in osis)
        {
            // Without force, a carrier group is sent only when every ticket in it has an outcome
            // and at least one was refunded; for example, one refunded ticket beside one still
            // undecided holds back the whole group.
            if (!(zenbeviaGroup.All(x => x.Refunded.HasValue) && zenbeviaGroup.Any(x => x.Refunded.GetValueOrDefault())) && !force)
                continue;
            
            // group zenbevia by text.
            var refundedSegments = zenbeviaGroup
                                  .Where(x => x.Refunded.GetValueOrDefault())
                                  .GroupBy(x => x.ZenbeviaMessage);

            // Write all tickets
            foreach (var zenbevia in refundedSegments)
            {
                // One write action per carrier and text, ending with a commit, and run in test-run
                // mode whenever this action is.
                var gdsWriteZenbeviaAction = new GdsWriteZenbeviaAction(zenbeviaGroup.Key, 
                                                              zenbevia.Key, 
                                                              GdsActionEndEnum.Commit)
                                        {
                                            DryRun = DryRun
                                        };
                
                // Run through this action's work item, so its history is part of the same work.
                var actionReturn = await gdsWriteZenbeviaAction
                                    .DoActionAsync(workItem, context, ct)
                                    .ConfigureAwait(false);

                // Ordinal comparison matches the grouping key exactly; the tickets of this carrier
                // group carrying the text are marked together.
                foreach (var t in zenbeviaGroup.Where(x => x.ZenbeviaMessage.Equals(zenbevia.Key, StringComparison.Ordinal)))
                {
                    // In test run mode ZENBEVIA is never marked sent, so a later call may try again.
                    if (DryRun)
                        t.ZenbeviaSent = false;
                    else if (actionReturn?.State == ActionStateEnum.Refunded_Full) // action done and sent
                        t.ZenbeviaSent = true;
                    else
                    {
                        // Any other outcome counts as not sent, and the session's last command
                        // error is appended to an existing ticket error on a new line.
                        t.ZenbeviaSent = false;
                        t.Error = t.Error == null ? gdsSession.LastCommandError : $"{t.Error}\nOn ZENBEVIA send: {gdsSession.LastCommandError}";
                    }
                }
            }
        }
    }
    
    
    /// <summary>
    /// Writes each distinct remark text once for the refunded tickets that carry it; the write is
    /// not committed, and the return value tells the caller whether a commit is needed.
    /// </summary>
    private async Task<bool> WriteRemarksAsync(DataContext                  context,
                                               Travel.DataFabric.Gds.GdsSession            gdsSession,
                                               WorkItem                     workItem,
                                               Travel.Processor.Actions.TicketToRefund[] ticketsToRefund,
                                               CancellationToken            ct)
    {
        // If there is no Remarks or it was already written or no need to write remarks, let's leave.
        if (ticketsToRefund.All(x => string.IsNullOrWhiteSpace(x.Remark) || x.RemarkWrote))
            return false;

        // Becomes true only when a write action reports Refunded_Full outside test-run mode.
        bool wroteAtLeastOne = false;
            
        // A ticket with an error is left out, so a ticket whose ZENBEVIA send failed gets no
        // remark either.
        var remarks = ticketsToRefund.Where(x => !string.IsNullOrWhiteSpace(x.Remark) &&
                                                 !x.RemarkWrote &&
                                                 string.IsNullOrWhiteSpace(x.Error) &&
                                                 x.TicketSyncState == SyncStateEnum.Synchronized &&
                                                 x.Refunded.GetValueOrDefault())
                                     .GroupBy(x => x.Remark);

        // Write all tickets
        foreach (var remark in remarks)
        {
            // The remark text is passed as a plain template; NoOperation leaves the commit to the
            // caller.
            var gdsWriteRemarkAction = new GdsWriteRemarkAction(new PlainTextTemplate
                                                                {
                                                                    TemplateString = remark.Key
                                                                },
                                                                GetRemarkTypeForGds(gdsSession.GDSType),
                                                                remarkCategory: null, 
                                                                actionEnd: GdsActionEndEnum.NoOperation)
                                       {
                                           DryRun = DryRun
                                       };

            // Run through this action's work item, like the ZENBEVIA write.
            var actionReturn = await gdsWriteRemarkAction
                                  .DoActionAsync(workItem, context, ct)
                                  .ConfigureAwait(false);

            // Every ticket sharing this remark text gets the same outcome.
            foreach (var t in remark)
            {
                if (DryRun)
                    t.RemarkWrote = false;
                else if (actionReturn?.State == ActionStateEnum.Refunded_Full) // action done and sent
                {
                    wroteAtLeastOne = true;
                    t.RemarkWrote   = true;
                }
                else
                {
                    t.RemarkWrote = false;
                    t.Error       = t.Error == null ? gdsSession.LastCommandError : $"{t.Error}\nRemark write: {gdsSession.LastCommandError}";
                }
            }
        }
        
        // False also when every write failed or ran in test-run mode.
        return wroteAtLeastOne;
    }

    /// <summary>
    /// Picks the remark type for refund rules from the GDS's settings, falling back to General.
    /// </summary>
    private GdsRemarkTypeEnum GetRemarkTypeForGds(GdsEnum gds)
    {
        // Any GDS without its own setting uses the text "General".
        var rt = gds switch
        {
            GdsEnum.Amadeus  => AmadeusSettings.RemarkTypeForRefundRules,
            GdsEnum.Sabre    => SabreSettings.RemarkTypeForRefundRules,
            GdsEnum.Apollo   => ApolloSettings.RemarkTypeForRefundRules,
            GdsEnum.Galileo  => GalileoSettings.RemarkTypeForRefundRules,
            GdsEnum.Worldspan => WorldspanSettings.RemarkTypeForRefundRules,
            _                 => "General"
        };
        
        // The parse ignores case, so a setting in any letter case maps to the enum.
        if (Enum.TryParse<GdsRemarkTypeEnum>(rt, true, out var grtEnum))
            return grtEnum;

        // A setting that does not parse is logged and replaced by General instead of failing the
        // refund.
        _logger.LogWarning("Can't determine remark type for Full Refund {Gds}", gds);
        return GdsRemarkTypeEnum.General;
    }
}
