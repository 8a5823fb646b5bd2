/*
 * Voids the tickets of a booking as one workflow step. The step rereads the booking and every
 * ticket from the GDS, sorts the active tickets into those it can void and those it must leave,
 * and holds back any ticket that shares a segment with a ticket it cannot void. It then brings the
 * session to a known state with CleanSessionAsync. Unless today's stored fares already cover the
 * booking, it rebuilds them with RecreateMaskAsync, within the step's fare basis and threshold
 * limits. It voids the remaining tickets one office at a time and, when optimization data exists,
 * books any saving against the value read before voiding. OnCheckAsync, OnTraceCheck and
 * ExtendConditions check the step when the scheme is designed, and NoWorkBehaviour picks the exit
 * whenever nothing is voided.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.Actions.History;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Travel.Processor.WF.History;

namespace EVDEFEN.Travel.Processor.WF
{
    /// <summary>
    /// Workflow step for voiding tickets: Exits[0] is OK and Exits[1] is Error, both used by
    /// position. A null return comes after the failure has already been reported, either through
    /// the instance (ErrorAsync, FatalAsync) or in history by CleanSessionAsync.
    /// </summary>
    public class StepGdsVoidTickets : GdsActionStepBase
    {
        /// <summary>
        /// Starts NoWorkBehaviour at Fail, so "nothing to void" goes to the Error exit unless
        /// stored step data sets another value.
        /// </summary>
        public StepGdsVoidTickets() : base(GdsActionEndUseEnum.ER, Log.ForContext<StepGdsVoidTickets>()) 
        {
            NoWorkBehaviour = AmbiguousBehaviourEnum.Fail;
        }
        
        /// <summary>
        /// Applied only to tickets that passed the coupon-status and void-period tests, so it can
        /// narrow the set of tickets to void but never widen it.
        /// </summary>
        [DataMember]
        public TicketFilter TicketFilter { get; set; }

        /// <summary>
        /// Returns null when no filter is set, otherwise the filter's plain conditions.
        /// </summary>
        public override IEnumerable<ICondition> GetConditions()
        {
            return TicketFilter?.GetPlainConditions();
        }

        /// <summary>
        /// Moves the tickets through these stages in order: reread, sort into groups, segment
        /// conflict check, carrier ticket drop, session cleanup, optional fare rebuild, void per
        /// office, and update of values and savings. Every early "nothing to do" branch goes
        /// through NoWorkExit, so NoWorkBehaviour alone decides where those cases lead.
        /// </summary>
        protected override async Task<StepLink> OnMakeGdsActionStepAsync(SchemeInstance instance, GdsBooking book, GdsSession session, DataContext context,
            CancellationToken ct)
        {

            // Asks the next reread to include the main part and the tickets, so the ticket list
            // below reflects any edits made by earlier steps once they are committed.
            session.RequestRead(GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Tickets);
            // Pending changes are committed before anything is read, because voiding works on what
            // the GDS holds and not on unsaved session edits.
            var commitResult = await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
            if (!commitResult.OK)
            {
                // A failed commit is raised as an instance error, and the step returns no exit.
                await instance.ErrorAsync(context,
                    EVDEFEN.Travel.DataFabric.Gds.History.HistoryItemErrorCommitReread.Record(context, session, commitResult)).ConfigureAwait(false);
                return null;
            }
            var allTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
            // A null ticket list and an empty one are treated the same: the step records that
            // there are no tickets and takes the no-work exit.
            if (allTickets == null || allTickets.Length == 0)
            {
                HistoryItemStepGdsVoidTicketsNoTickets.Record(context, session, this);
                return NoWorkExit();
            }

            // Each ticket is reread with the cache bypassed so that status and coupons are
            // current. The old cache setting is always restored, even when a read throws.
            var cacheUseWas = context.CacheUse;
            try
            {
                // The |= adds Ignore to the hints already in force instead of replacing them, so
                // the value restored in finally is exactly the earlier one.
                context.CacheUse |= CacheUseHint.Ignore;
                foreach (var ticket in allTickets)
                {
                    // This loop only warms the ticket objects; later calls read them with the
                    // second argument false.
                    await ticket.GetTicketAsync(context, true, ct).ConfigureAwait(false);
                }
            }
            finally
            {
                context.CacheUse = cacheUseWas;
            }

            // Only tickets that report IsActual go any further; the others are ignored without a
            // history entry.
            var ticketsToVoid = allTickets.Where(t => t.IsActual).ToArray();
            if (ticketsToVoid.Length == 0)
            {
                HistoryItemStepGdsVoidTicketsNothing.Record(context, session, this);
                return NoWorkExit();
            }

            // Read before any void, because the savings calculation after voiding compares the new
            // grand total against this value.
            var bookTotalBeforeVoid = book.CurrentBookingValue;

            // validTicketsToVoid holds the accepted tickets. actualTickets holds those rejected by
            // TicketFilter, carriersTickets those with boarded or checked-in coupons, and
            // voidConditionsCantVoid with actualAndOutOfPeriodTickets the tickets outside their
            // void period, with one entry in each list per ticket.
            var validTicketsToVoid = new List<GdsTicketTiny>();
            var actualTickets = new List<GdsTicket>();
            var carriersTickets = new List<GdsTicket>();
            var voidConditionsCantVoid = new List<VoidConditions>();
            var actualAndOutOfPeriodTickets = new List<GdsTicket>();
            // Tickets fall into four groups: coupons already boarded or checked in, outside the
            // void period, rejected by TicketFilter, or accepted for voiding.
            foreach (var ticketTiny in ticketsToVoid)
            {
                var pcc = ticketTiny.PCC;
                var ticket = await ticketTiny.GetTicketAsync(context, false, ct).ConfigureAwait(false);
                // A ticket that cannot be loaded is skipped without being recorded in any group.
                if (ticket == null)
                    continue;

                if (string.IsNullOrWhiteSpace(pcc)) pcc = ticket.PCC;
                // Only Boarded and CheckedIn count here, so a ticket whose coupons have other
                // statuses goes on to the void-period test.
                if (ticket.Coupons.Any(x => x.CouponStatus is GdsTicketCouponStatusEnum.Boarded or GdsTicketCouponStatusEnum.CheckedIn))
                {
                    carriersTickets.Add(ticket);
                    continue;
                }
                // The VoidConditions object is kept for each ticket that cannot be voided, so
                // history can later report why that ticket, and any ticket sharing a segment with
                // it, was left alone.
                VoidConditions voidConditions = await ticket.GetVoidConditionsAsync(context, ct);
                if (!voidConditions.VoidPossible)
                {
                    voidConditionsCantVoid.Add(voidConditions);
                    actualAndOutOfPeriodTickets.Add(ticket);
                    continue;
                }

                // A filter that is null or has no conditions accepts every ticket.
                var ticketFilterHasConditions = TicketFilter?.Conditions?.Any() == true;
                var fitsInVoidConditions = !ticketFilterHasConditions || (await TicketFilter.IsAcceptAsync(book.GdsType, ticket, context, ct).ConfigureAwait(false)).Result;
                if (fitsInVoidConditions)
                    validTicketsToVoid.Add(ticketTiny);
                else
                    actualTickets.Add(ticket);
            }

            // When every ticket was sorted into a blocking group, history records all three groups
            // of reasons at once before the step takes the no-work exit.
            if (validTicketsToVoid.Count == 0)
            {
                await HistoryItemStepGdsVoidTicketsNotInVoidPeriod.RecordAsync(context, session, this, voidConditionsCantVoid, actualTickets, carriersTickets, ct).ConfigureAwait(false);
                return NoWorkExit();
            }

            var actualTicketsButOutOfVoidPeriod = new List<GdsTicket>();
            var voidConditionsForActualTicketsButOutOfVoidPeriod = new List<VoidConditions>();
            // Walks backwards so that RemoveAt does not shift the items still to be visited.
            for (var n=validTicketsToVoid.Count - 1; n >= 0; n--)
            {
                // Reads with the second argument false, so the ticket objects warmed under the
                // cache bypass above are reused.
                var t = await validTicketsToVoid[n].GetTicketAsync(context, false, ct).ConfigureAwait(false);
                // A ticket sharing a segment with a ticket that can no longer be voided is held
                // back too, so a segment is never left half voided.
                var conflict = actualAndOutOfPeriodTickets.Where(c => c.Coupons.Any(c1 => t.Coupons.Any(c2 => c1.SameSegment(context, c2)))).ToArray();
                // Example: ticket A is outside its void period on segment 1, and ticket B could be
                // voided but covers segments 1 and 2. B is held back, because voiding it alone
                // would leave segment 1 half voided.
                if (conflict.Length == 0)
                    continue;
                // The void conditions of the conflicting tickets are gathered by ticket number, so
                // history can show which ticket blocked this one.
                voidConditionsForActualTicketsButOutOfVoidPeriod.AddRange(voidConditionsCantVoid.Where(x => conflict.Any(c => c.TicketNo == x.TicketNo)));
                actualTicketsButOutOfVoidPeriod.Add(t);
                validTicketsToVoid.RemoveAt(n);
            }

            // Held-back tickets are only recorded; the step goes on to void the tickets that
            // remain.
            if (actualTicketsButOutOfVoidPeriod.Count > 0)
            {
                await HistoryItemStepGdsVoidTicketsDisabled.RecordAsync(context, session, this, actualTicketsButOutOfVoidPeriod, voidConditionsForActualTicketsButOutOfVoidPeriod, ct);
            }

            var orderedTicketToVoid = validTicketsToVoid.ToArray();
            // Tickets flagged IsCarriersTicket are recorded and dropped, and never voided here.
            if (orderedTicketToVoid.Any(x => x.IsCarriersTicket))
            {
                HistoryItemCarriersTicketsFound.Record(context, orderedTicketToVoid.Where(x=>x.IsCarriersTicket).ToArray());
                orderedTicketToVoid = orderedTicketToVoid.Where(x => !x.IsCarriersTicket).ToArray();
            }

            // If every accepted ticket was a carrier's ticket or was held back, nothing is voided
            // and NoWorkBehaviour decides the exit.
            if (orderedTicketToVoid.Length == 0)
                return NoWorkExit();

            var pnrBeforeVoid = session.CurrentPNR;

            // Cleanup runs only after sorting has found tickets to void, so a step with nothing to
            // void never commits or ignores session changes.
            var clean = await CleanSessionAsync(session, context, book, ct).ConfigureAwait(false);
            if (!clean)
                return null;

            // Matched by exact type, so a subclass of GdsBookingOptimizationData is not picked up.
            // A null result skips the savings block after the void, and RecreateMaskAsync receives
            // it as null.
            var optimizationData = instance.GetWorkItemDataObjects(context).FirstOrDefault(o => o.GetType() == typeof(GdsBookingOptimizationData)) as GdsBookingOptimizationData;

            // The mask is rebuilt unless the session can keep the old one and today's active
            // stored fares cover every passenger and segment pair.
            var needCheckMask = true;
            // When the session needs a new stored fare after any void, the coverage check is
            // skipped and needCheckMask stays true.
            if (!session.NeedNewPqAfterVoid)
            {
                // Only stored fares that are both dated today for this GDS and Active count
                // towards coverage.
                var pqes = book.GetLastPQs(context).Where(x=>x.IsToday(context, session.GDSType) && x.Status == GdsPQStatusEnum.Active).ToArray();
                var pqesAll = PaxOnSegment.GetAllCombinations(context, book, DateTime.UtcNow, true, false);
                var pqesOnly = new List<PaxOnSegment>();
                foreach (var pq in pqes)
                {
                    // Builds every segment and passenger pair of each stored fare. Example: a fare
                    // with 2 segments and passengers 1 and 2 adds 4 PaxOnSegment entries.
                    pqesOnly.AddRange(pq.FlightSegmentValuedDescriptors.SelectMany(
                        flightSegmentDescriptor => pq.PaxIndexes, (flightSegmentDescriptor, paxIndex) =>
                            new PaxOnSegment(pq.PaxType, paxIndex,
                                (FlightSegmentDescriptor)flightSegmentDescriptor)));
                }

                // Only the counts are compared, not which pairs are covered.
                if (pqesAll.Count == pqesOnly.Count)
                {
                    needCheckMask = false;
                }
            }

            if (needCheckMask)
            {
                // Rebuilds and stores fares for exactly the tickets about to be voided; a false
                // result means no usable fare was stored.
                var maskRecreated = await RecreateMaskAsync(context, session, instance, book, orderedTicketToVoid, optimizationData, ct)
                    .ConfigureAwait(false);
                if (!maskRecreated)
                {
                    // Without permission to void without a stored fare, the step stops at Error
                    // before any ticket is voided.
                    if (!PermittedToVoidWithoutPq)
                    {
                        HistoryItemVoidTicketNoMaskExit.Record(context, session);
                        return Exits[1];
                    }

                    // With permission, the missing fare is recorded and voiding goes ahead anyway.
                    HistoryItemVoidTicketNoMaskPermitted.Record(context, session);
                }

                // Runs whether or not the rebuild succeeded, so voiding starts from the session
                // state left after the fare work rather than from an evaluated but unsaved fare.
                await session.IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false);
            }

            var hasError = false;
            // On Apollo one pass in the current office handles every ticket. On other systems
            // there is one pass per distinct ticket office.
            var pccList = session.GDSType == GdsEnum.Apollo
                ? [null]
                : orderedTicketToVoid.Select(t =>
                {
                    // The short ticket object may lack an office; in that case the full ticket's
                    // office is read with the synchronous GetTicket.
                    var ticketPcc = t.PCC;
                    if (string.IsNullOrWhiteSpace(ticketPcc))
                        ticketPcc = t.GetTicket(context, false)?.PCC;
                    return ticketPcc;
                }).Where(s=>!string.IsNullOrWhiteSpace(s)).Distinct().ToArray();
            // When no ticket names an office, one pass runs without switching.
            if (pccList.Length == 0)
                pccList = [null];
            foreach (var pcc in pccList)
            {
                // A pass with no office takes every ticket. Otherwise a ticket with no office is
                // voided in the pass for the first office in pccList. Example: offices [A, B] and
                // a ticket with no office; that ticket is voided in the A pass only.
                var ticketsForPcc = pcc == null
                    ? orderedTicketToVoid
                    : orderedTicketToVoid.Where(t =>
                    {
                        var ticketPcc = t.PCC;
                        if (string.IsNullOrWhiteSpace(ticketPcc))
                            ticketPcc = t.GetTicket(context, false)?.PCC;
                        return ticketPcc == pcc || (string.IsNullOrWhiteSpace(ticketPcc) && pcc == pccList[0]);
                    }).ToArray();
                // A null office means the tickets are voided in the session's current office
                // without a switch.
                if (pcc != null)
                {
                    if (!await session.SwitchPccAsync(context,pcc,ct).ConfigureAwait(false))
                    {
                        HistoryItemStepGdsVoidTicketsCannotSwitch.Record(context,session,this, ticketsForPcc.Select(t => t.DisplayTicketNo).ToArray(), session.LastCommandError);
                        hasError = true;
                        // If the office switch fails, the tickets for that office are skipped and
                        // the step ends at the error exit.
                        continue;
                    }
                }
                var question = await session.GetCurrentPccInfoAsync(context, ct).ConfigureAwait(false);
                var officeInfo = question;
                // On Apollo the country comes from the tickets' shared market code; mixed market
                // codes give null and fall back to voiding one ticket at a time.
                var countryCode = session.GDSType == GdsEnum.Apollo
                    ? ticketsForPcc.Select(t => t.MarketCode).Distinct().Count() == 1 
                        ? ticketsForPcc.First().MarketCode 
                        : null
                    : officeInfo.TicketPrinterCountryCode;
                // Without a single country code, each ticket is voided on its own under its own
                // market code.
                if (countryCode != null)
                {
                    // One action voids every ticket of this office pass, using the office's
                    // printer addresses.
                    var action = new GdsVoidTicketAction(ticketsForPcc, countryCode, officeInfo.HardcopyPrinterAddress, 
                        officeInfo.InvoiceItineraryPrinterAddress);
                    var result = await action
                        .DoActionAsync(instance, context, ct).ConfigureAwait(false);
                    // For CompletedButIncomplete, Fail marks the step as failed and Fatal throws.
                    // With Ok nothing is recorded and the next office pass goes ahead.
                    if (result.State == ActionStateEnum.CompletedButIncomplete)
                    {
                        switch (NoWorkBehaviour)
                        {
                            case AmbiguousBehaviourEnum.Fail:
                                hasError = true;
                                break;
                            case AmbiguousBehaviourEnum.Fatal:
                                throw new BreakProcessingException(Title, "Nothing to void");
                        }
                    }
                    else if (result.State == ActionStateEnum.Completed)
                    {
                        // Only the numbers the action reports as voided are recorded as a success.
                        HistoryItemStepGdsVoidTicketsSuccess.Record(context, session, this, 
                            action.VoidedTicketNumbers);
                    }
                    else
                    {
                        // Any other state is an error. The history entry lists the tickets
                        // attempted and any that were voided, with an empty list when the action
                        // reports none.
                        HistoryItemStepGdsVoidTicketsError.Record(context, session, this, 
                            ticketsForPcc.Select(x => x.DisplayTicketNo).ToArray(), action.VoidedTicketNumbers ?? [], result.ErrorInfo);
                        hasError = true;
                    }
                }
                else
                {
                    foreach (var ticket in ticketsForPcc)
                    {
                        ActionResultAnswer result = null;
                        // Each ticket uses its own market code as the country, while the printer
                        // addresses still come from the current office.
                        var action = new GdsVoidTicketAction([ticket], ticket.MarketCode, officeInfo.HardcopyPrinterAddress,
                            officeInfo.InvoiceItineraryPrinterAddress);
                       
                        result = await action.DoActionAsync(instance, context, ct).ConfigureAwait(false);
                        if (result.State == ActionStateEnum.CompletedButIncomplete)
                        {
                            switch (NoWorkBehaviour)
                            {
                                case AmbiguousBehaviourEnum.Fail:
                                    hasError = true;
                                    break;
                                case AmbiguousBehaviourEnum.Fatal:
                                    throw new BreakProcessingException(Title, "Nothing to void");
                            }
                        }
                        else if (result.State == ActionStateEnum.Completed)
                        {
                            HistoryItemStepGdsVoidTicketsSuccess.Record(context, session, this, 
                                action.VoidedTicketNumbers);
                        }
                        else if (result.State == ActionStateEnum.CompletedWithError)
                        {
                            // In the one-at-a-time path, CompletedWithError stops the whole step:
                            // the failure goes to the instance as fatal, and tickets not yet
                            // attempted are left untouched.
                            var record = HistoryItemStepGdsVoidTicketsError.Record(context, session, this, new[] { ticket.DisplayTicketNo }, action.VoidedTicketNumbers ?? [],
                                result.ErrorInfo);
                            await instance.FatalAsync(context, Title, "Fatal processing error.", record).ConfigureAwait(false);
                            return null;
                        }
                        else
                        {
                            HistoryItemStepGdsVoidTicketsError.Record(context, session, this, new[] { ticket.DisplayTicketNo }, action.VoidedTicketNumbers ?? [],
                                result.ErrorInfo);
                            hasError = true;
                        }

                    }
                }
            }

            // Rereads tickets and ticket values after the void, so the values and ticket numbers
            // below reflect the new state.
            await book.GetTicketsAndUpdateTicketValueAsync(context, true, ct).ConfigureAwait(false);
            if (optimizationData != null)
            {
                // The optimization data learns the ticket numbers that exist after voiding before
                // the actual pricing solution is rebuilt from it.
                var knownTicketNumbers = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);
                optimizationData.UpdateKnownTicketNumbers(context, knownTicketNumbers);
                var solution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, optimizationData, null, true, false, ct, true).ConfigureAwait(false);
                // Test pricings are left out, so only real pricings make up the after-void grand
                // total.
                var actualValues = solution.PricingParameters
                    .Where(x => !x.IsTestPricing.GetValueOrDefault())
                    .SelectMany(x => x.GetActuals(context, book, true)).ToArray();
                // The ?. is extra caution, since ToArray never returns null.
                if (actualValues?.Length > 0)
                {
                    var grandTotal = actualValues.GrandTotal();
                    _logger.Debug("grandTotal={GrandTotal} bookTotalBeforeVoid={BookTotalBeforeVoid} book.CurrentBookingValue={CurrentBookingValue}", grandTotal, bookTotalBeforeVoid, book.CurrentBookingValue);
                    // A zero or infinite total means the fare was not really priced, so no costs
                    // are applied and no savings are booked.
                    if (!grandTotal.IsZero && !grandTotal.IsInfinity)
                    {
                        // Applying the actual values and fixing earlier costs happens for every
                        // non-zero, finite total, whether or not a saving follows.
                        optimizationData.ApplyActualValues(context, book, actualValues);
                        optimizationData.FixPreviousCosts(context, session.GDSType);
                        // With no booking value read before voiding, there is nothing to measure a
                        // saving against, so none is booked.
                        if (bookTotalBeforeVoid != null)
                        {
                            // A saving is booked only when the total after voiding is lower than
                            // the booking value read before voiding.
                            if (grandTotal < bookTotalBeforeVoid)
                            {
                                // Example: before void 1000, after 940, so profit is 60.
                                var profit = bookTotalBeforeVoid - grandTotal;

                                // Change facts are looked up for this booking and this workflow
                                // instance; a null result becomes an empty list so the sort and
                                // filter still run.
                                var changeFacts = await GdsBookingCostsChangeFact
                                    .FindForInstanceAsync(context, book.Id, instance.GuidId, ct) ?? [];
                                // Newest first, ordered by the Changed date.
                                changeFacts.Sort((f1, f2) => Comparer<DateTime>.Default.Compare(f2.Changed, f1.Changed));
                                var activeChangeRecords = changeFacts.Where(x =>
                                    x.ChangeType == BookingCostsChangeTypeEnum.ActiveVirtualRebook).ToArray();
                                // The saving is added to the optimization data as a
                                // rebook-before-void increase only when active virtual rebook
                                // records exist.
                                if (activeChangeRecords.Length > 0)
                                    await optimizationData
                                        .AddRebookBeforeVoidIncreaseAsync(context, book, instance, activeChangeRecords, profit, ct);

                                // The profit is recorded in history whether or not any change
                                // records were found.
                                HistoryItemRebookBeforeVoidProfit.Record(context, session, profit);
                                var rebookingFacts =
                                    await GdsBookingOptimizationData.GetRebookingFactsAsync(context, book.Id, ct);
                                // Only system facts that still carry a virtual profit take part; a
                                // null facts result gives an empty array.
                                var systemVirtualRebookingFacts = rebookingFacts?
                                    .Where(x => x.IsSystem && x.VirtualProfit != null).ToArray() ?? [];
                                // Virtual profit turns into real profit only when the saving
                                // exactly equals the sum of the system virtual profits.
                                if (systemVirtualRebookingFacts.Length > 0 && profit == systemVirtualRebookingFacts.Sum(x=> x.VirtualProfit ?? MoneyValue.Empty))
                                {
                                    // Example: system facts with virtual profits 40 and 20 against
                                    // a profit of 60 are both converted: Profit becomes 40 and 20,
                                    // VirtualProfit is cleared, and each fact is saved.
                                    foreach (var rebookingFact in systemVirtualRebookingFacts)
                                    {
                                        rebookingFact.Profit = rebookingFact.VirtualProfit;
                                        rebookingFact.VirtualProfit = null;
                                        await rebookingFact.SaveAsync(context, false, ct);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                    _logger.Debug("No actualValues");
            }

            // The booking is reopened when the session no longer holds the full PNR after the void
            // and store.
            if (!session.IsAAAFull)
                await session.ReOpenAsync(context, book, ct).ConfigureAwait(false);

            // Any office pass that failed sends the whole step to Error, even when other passes
            // voided tickets.
            return hasError ? Exits[1] : Exits[0];

            // Decides where to go when there is nothing to void, by NoWorkBehaviour; the
            // constructor sets Fail.
            StepLink NoWorkExit()
            {
                // Ok sends "nothing to void" to the OK exit, Fail to Error, and Fatal throws
                // BreakProcessingException, which ends processing. Any other enum value throws
                // ArgumentOutOfRangeException.
                return NoWorkBehaviour switch
                {
                    AmbiguousBehaviourEnum.Ok => Exits[0],
                    AmbiguousBehaviourEnum.Fail => Exits[1],
                    AmbiguousBehaviourEnum.Fatal => throw new BreakProcessingException(Title, "Nothing to void"),
                    _ => throw new ArgumentOutOfRangeException()
                };
            }
        }

        /// <summary>
        /// Rebuilds and stores the fares for the tickets about to be voided, within the fare basis
        /// and threshold limits set on the step. Returns false on any refusal or failure; the
        /// caller then stops at the error exit unless PermittedToVoidWithoutPq is set.
        /// </summary>
        private async Task<bool> RecreateMaskAsync(DataContext context, GdsSession session, SchemeInstance instance, GdsBooking book,
            GdsTicketTiny[] allTicketsToVoid, GdsBookingOptimizationData optimizationData, CancellationToken ct)
        {
            // The fare work needs the full PNR in the working area; if it is not there, the main
            // part, masks and segments are loaded first.
            if (!session.IsAAAFull)
            {
                var loaded = await session.LoadPnrIntoAaaAsync(context, book.PNR, ct,
                    GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Masks | GdsBookingPartEnum.Segments).ConfigureAwait(false);
                if (!loaded)
                {
                    // A failed load is recorded with the GDS's last command error, and the rebuild
                    // is refused.
                    HistoryItemErrorGetBook.Record(context, session, session.LastCommandError);
                    return false;
                }
            }

            var allTicketNumbersToVoid = allTicketsToVoid.Select(x => x.TicketNo).ToArray();

            // Ticket values touching any ticket to be voided form the "before" side of every cost
            // comparison below, and this set does not change during the loop.
            var allTicketValuesToVoid = book.TicketValues.Where(x => x.HasOneOfTickets(allTicketNumbersToVoid)).ToArray();

            var pricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, optimizationData, null, true, false, ct, false).ConfigureAwait(false);
            var needRelogin = false;

            try
            {
                // costIncrease starts null and grows by each pricing's difference, so its value is
                // cumulative over the whole loop, not per pricing.
                MoneyValue costIncrease = null;

                // Each pricing is evaluated in turn. The first refusal from any check returns
                // false, so no fare is stored unless every pricing passes.
                for (var i = 0; i < pricingSolution.PricingParameters.Length; i++)
                {
                    var pricing = pricingSolution.PricingParameters[i];
                    // A manual fare cannot be re-evaluated, so the mask cannot be rebuilt and the
                    // void falls back to PermittedToVoidWithoutPq.
                    if (pricing.FareType.HasFlag(FareTypeEnum.Manual))
                    {
                        HistoryItemVoidTicketEvaluatingError.Record(context, session,
                            $"The system cannot recreate {GdsSession.PqName(session.GDSType)} after manual pricing.");
                        return false;
                    }

                    // When the ticket was issued in another office than the pricing names, the
                    // pricing moves to that office so the fare is rebuilt where it was ticketed.
                    // Auto-created office records are not used for this.
                    var wasPcc = pricing.GetActuals(context, book, false)?.FirstOrDefault()?.PCC;
                    // The office comes from the first actual value of the pricing; a null means
                    // there is nothing to compare, and the pricing keeps its office.
                    if (wasPcc != null && wasPcc != pricing.PCC)
                    {
                        var officeInfoOld = await GdsOfficeInfo.GetOfficeInfoAsync(context, session.GDSType, wasPcc, ct: ct).ConfigureAwait(false);
                        if (officeInfoOld is { IsAutoCreated: false })
                        {
                            var currency = await officeInfoOld.GetCurrencyCodeAsync(context, ct).ConfigureAwait(false);

                            // The office's additional currency is kept only when the pricing
                            // already uses it; otherwise the office's main currency is used.
                            var currency2 = pricing.Currency == officeInfoOld.AdditionalCurrency
                                ? officeInfoOld.AdditionalCurrency
                                : currency;
                            // The replacement pricing takes the place of the old one in the
                            // solution, and the later checks and the evaluation use it through the
                            // reassigned variable.
                            var newPricing = await GdsPricing.NewGdsPricingAsync(context, pricing, wasPcc, currency2, ct).ConfigureAwait(false);
                            pricingSolution.ChangePricingParameter(context, pricing, newPricing);
                            _logger.Debug("Changed pricing PCC from {Pcc} to {NewPcc}", pricing.PCC, newPricing.PCC);
                            pricing = newPricing;
                        }
                    }

                    // A pricing with no matching ticket is only logged; the fare is still
                    // evaluated and stored.
                    if (!allTicketsToVoid.Any(t =>
                            FlightSegmentDescriptorHelper.GetStringHash(t.FlightSegmentDescriptors) ==
                            FlightSegmentDescriptorHelper.GetStringHash(pricing.FlightSegmentDescriptors) &&
                            GdsPricingHelper.HasPax(pricing, t.PaxIndex)))
                    {
                        _logger.Fatal(
                            "Cannot find ticket to void for pricing:\n{DescriptorsHash}\n\n{TicketsDescriptorHashes}\n\n{PaxIndexes}\n\n{TicketPaxIndexes}",
                            FlightSegmentDescriptorHelper.GetStringHash(pricing.FlightSegmentDescriptors),
                            string.Join("\n", allTicketsToVoid.Select(t =>
                                FlightSegmentDescriptorHelper.GetStringHash(t.FlightSegmentDescriptors) + " :" +
                                t.TicketNo)), string.Join("\n", pricing.Paxes.SelectMany(x=>x.PaxIndexes)),
                            string.Join("\n", allTicketsToVoid.Select(t => t.PaxIndex + " :" + t.TicketNo)));
                    }

                    // From here on the session may hold an unsaved evaluated fare, so any early
                    // return or exception makes the finally block ignore and reread the booking.
                    needRelogin = true;
                    // The evaluation keeps baggage no worse, requires every ticket number, does
                    // not require every segment, does a full store, and passes the step's fare
                    // basis setting through.
                    var evaluatingAction = new EvaluatingAction(pricing, pricing.PCC,
                        checkBaggageCondition: CheckBaggageConditionEnum.NotWorse, requiredAllTicketNumbers: true,
                        requiredAllSegments: false, fullStore: true, disableFarebasisChanges: DisableFarebasisChanges)
                        {
                            DisableDetermineBrandCodes = false
                        };
                    var result = await evaluatingAction.DoActionAsync(instance, context, ct).ConfigureAwait(false);
                    // A result of any other answer type counts as an evaluation failure.
                    if (result is not EvaluatingActionAnswer eActionAnswer)
                    {
                        HistoryItemVoidTicketEvaluatingError.Record(context, session, session.LastCommandError);
                        return false;
                    }

                    // The evaluation is refused when it has no values, reports NoPrice, or gives
                    // any value with an infinite total.
                    if (eActionAnswer.EvaluationResult?.Values == null || eActionAnswer.EvaluationResult.ExtError == GdsErrorEnum.NoPrice || eActionAnswer.EvaluationResult.Values.Any(x=>x.Total.IsInfinity))
                    {
                        var error = eActionAnswer?.ErrorInfo ?? session.LastCommandError;
                        HistoryItemVoidTicketEvaluatingError.Record(context, session, error);
                        return false;
                    }

                    // An evaluation that priced but did not create the mask is refused, with the
                    // GDS error added to the message.
                    if (!eActionAnswer.EvaluationResult.MaskCreated)
                    {
                        HistoryItemVoidTicketEvaluatingError.Record(context, session,
                            $"{GdsSession.PqName(session.GDSType)} is not created\n{eActionAnswer?.ErrorInfo ?? session.LastCommandError}");
                        return false;
                    }

                    // Even with a mask created, any state other than Completed refuses the
                    // rebuild.
                    if (eActionAnswer.State != ActionStateEnum.Completed)
                    {
                        HistoryItemVoidTicketEvaluatingError.Record(context, session,
                            eActionAnswer?.ErrorInfo ?? session.LastCommandError);
                        return false;
                    }

                    var evaluation = eActionAnswer.EvaluationResult.Values;
                    
                    // The old values for this pricing are those covering one of its passengers on
                    // the same segments; they are compared with the new evaluation below.
                    var previousPqPaxSegments = allTicketValuesToVoid.Where(x => x.HasOneOfPaxes(pricing.Paxes) &&
                                                                                 x.SameSegments(pricing.FlightSegmentDescriptors)).ToArray();
                    
                    if (DisableFarebasisChanges)
                    {
                        var farebasisChanged = false;
                        foreach (var evaluationResult in evaluation)
                        {
                            // Each evaluated value is matched to an old value by segment hash and
                            // passenger.
                            var rForPax = previousPqPaxSegments.FirstOrDefault(x => x.FlightSegmentValuedDescriptors.GetStringHash() == evaluationResult.FlightSegmentValuedDescriptors.GetStringHash() 
                                                                                    && x.HasOneOfPaxes(evaluationResult.PaxIndexes));
                            // With no stored value for this segment set and these passengers,
                            // there is nothing to compare fare bases against, so it counts as a
                            // change.
                            if (rForPax == null)
                            {
                                farebasisChanged = true;
                                break;
                            }

                            foreach (var pqFlightSegmentValuedDescriptor in rForPax.FlightSegmentValuedDescriptors)
                            {
                                // First throws when no evaluated descriptor equals the stored one;
                                // the exception leaves through finally, which ignores and rereads
                                // the booking.
                                var withFindPaxes = evaluationResult.FlightSegmentValuedDescriptors.First(x=>x.Equals(pqFlightSegmentValuedDescriptor));
                                // A blank fare basis on either side does not count as a change.
                                if(!FareBasisComparer.Default.Equals(withFindPaxes.FareBasis, pqFlightSegmentValuedDescriptor.FareBasis)
                                   && !string.IsNullOrWhiteSpace(withFindPaxes.FareBasis) && !string.IsNullOrWhiteSpace(pqFlightSegmentValuedDescriptor.FareBasis))
                                {
                                    farebasisChanged = true;
                                    break;
                                }
                            }
                        }

                        // A changed fare basis is recorded together with both the new and the old
                        // values, and the rebuild is refused.
                        if (farebasisChanged)
                        {
                            HistoryItemVoidTicketDisabledFarebasisChange.Record(context, session, evaluation, previousPqPaxSegments);
                            return false;
                        }
                    }

                    // All totals are taken in the pricing's currency, so the before and after sums
                    // are in the same money.
                    var grandTotalBefore = GdsPqHelper.GrandTotal(allTicketValuesToVoid, context, pricing.Currency);
                    // The after total is the new evaluation plus the unchanged values of the other
                    // tickets being voided, so it compares like with like against
                    // grandTotalBefore. Example: before 500, this pricing covered 300 and now
                    // evaluates to 330, so after is 330 + 200 = 530, an increase of 30.
                    var grandTotalAfter = GdsPqHelper.GrandTotal(evaluation, context, pricing.Currency) +
                                          GdsPqHelper.GrandTotal(
                                              allTicketValuesToVoid.Except(previousPqPaxSegments),context, pricing.Currency);
                    costIncrease += (grandTotalAfter-grandTotalBefore);
                    // With no threshold set, any increase is accepted.
                    if (Threshold != null)
                    {
                        if (ThresholdPerPax)
                        {
                            foreach (var pricingPaxType in pricing.Paxes)
                            {
                                // For each passenger type the old and new values are found by the
                                // same segment hash and passenger match used above.
                                var valueForPqPaxType =
                                    previousPqPaxSegments.FirstOrDefault(x =>
                                        FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors) ==
                                        FlightSegmentDescriptorHelper.GetStringHash(pricing.FlightSegmentDescriptors) &&
                                        x.HasOneOfPaxes(pricingPaxType.PaxIndexes));
                                var valueBefore = valueForPqPaxType?.Total;
                                var valueForEvaluation =
                                    evaluation.FirstOrDefault(x =>
                                        FlightSegmentDescriptorHelper.GetStringHash(x.FlightSegmentValuedDescriptors) ==
                                        FlightSegmentDescriptorHelper.GetStringHash(pricing.FlightSegmentDescriptors) &&
                                        x.HasOneOfPaxes(pricingPaxType.PaxIndexes));
                                var valueAfter = valueForEvaluation?.Total;
                                // A missing before or after value leaves diff without an amount,
                                // so diffAbs falls back to 0 and only the percent part can trip
                                // the threshold. Example: 120 after 100 gives diffAbs 20 and
                                // diffPer 20.
                                var diff = valueAfter - valueBefore;
                                var diffAbs = diff.Amount ?? 0;
                                // The percentage is measured against the value before.
                                var diffPer = MoneyValue.Percent(diff,valueBefore);

                                // CheckThreshold returning true means the increase is above the
                                // permitted limit, so the rebuild is refused for that passenger
                                // type.
                                if (Threshold.CheckThreshold(diffAbs, diffPer))
                                {
                                    HistoryItemVoidTicketThresholdPerPax.Record(context, session, pricingPaxType,
                                        valueBefore, valueAfter, Threshold);
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // Uses the cumulative increase against a before total that stays the
                            // same. Example: increases of 30 and then 20 on a before total of 500
                            // are checked as 50, or 10 percent, on the second pricing.
                            var diffAbs = costIncrease.Amount ?? 0;
                            var diffPer = MoneyValue.Percent(costIncrease, grandTotalBefore);
                            if (Threshold.CheckThreshold(diffAbs, diffPer))
                            {
                                HistoryItemVoidTicketThresholdGrand.Record(context, session, grandTotalBefore,
                                    grandTotalAfter, Threshold);
                                return false;
                            }
                        }
                    }
                }
                // The solution is saved only after every pricing has passed all the checks.
                await pricingSolution.SaveAsync(context, true, ct).ConfigureAwait(false);

                #region Store

                // A positive pause is recorded in history first, and the store action receives it.
                var pause = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.AllPausable);
                if(pause > 0)
                    Processor.Actions.History.HistoryItemCommitReReadWaiting.Record(context, session, pause);

                // The store is limited to the numbers of the tickets being voided.
                var storeAction = new GdsStorePricingsAction(pricingSolution,null,pause,
                    allTicketNumbersToVoid);
                var storeResult = await storeAction.DoActionAsync(instance, context, ct).ConfigureAwait(false);
                // A failed store leaves needRelogin true, so finally discards the evaluated fares.
                if (storeResult.State != ActionStateEnum.Completed)
                {
                    HistoryItemVoidTicketStorePqError.Record(context, session, storeResult.ErrorInfo);
                    return false;
                }

                // Written this way so that a null costIncrease or a zero change records nothing.
                if (costIncrease?.Amount < 0 || costIncrease?.Amount > 0)
                {
                    try
                    {
                        // The stored fares shown in history are those that share passengers and
                        // segments with the voided tickets' values.
                        var pqs = book.GetLastPQs(context).Where(pq => allTicketValuesToVoid.Any(x =>
                                pq.HasOneOfPaxes(x) && pq.SameSegments(x)))
                            .ToArray();
                        
                        HistoryItemVoidTicketPriceChangePq.Record(context, session, this, pqs, allTicketValuesToVoid, costIncrease);
                    }
                    catch (Exception ex)
                    {
                        // A failure while recording the price change is logged as fatal and not
                        // rethrown, so the rebuild still returns true after a successful store.
                        Log.ForContext<StepGdsVoidTickets>().Fatal(ex, "Cannot store price change");
                    }
                }

                // Reached only after the store succeeded, so the finally block leaves the session
                // as the store left it.
                needRelogin = false;

                #endregion
            }
            finally
            {
                // Set only after evaluation began and not cleared by a successful store, so an
                // early false or an exception discards the session's unsaved fare work and rereads
                // the booking.
                if (needRelogin)
                {
                    await session.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
                }
            }

            return true;
        }

        /// <summary>
        /// Brings the session to a known state before voiding: pending changes are committed,
        /// otherwise ignored. When a new stored fare is needed after the void, it rereads instead
        /// of only flushing.
        /// </summary>
        private async Task<bool> CleanSessionAsync(GdsSession session, DataContext context, GdsBooking book, CancellationToken ct)
        {
            // A dirty session is committed; a clean one is ignored, which still refreshes the
            // session.
            if (session.IsDirty)
            {
                EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult commitResult;
                // When a new stored fare is needed after the void, the masks are reread with the
                // commit so the fare rebuild sees the current masks.
                if (session.NeedNewPqAfterVoid)
                {
                    session.RequestRead(GdsBookingPartEnum.Masks);
                    commitResult = await session.CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
                }
                else
                    commitResult = await session.CommitAndFlushAaaAsync(context, ct).ConfigureAwait(false);

                if (!commitResult.OK)
                {
                    // History gets the commit's own errors and warnings when there are any,
                    // otherwise the last command error.
                    HistoryItemStepGdsVoidTicketsNoCommitBefore.Record(context, session, this, commitResult.ErrorsAndWarnings?.Length > 0
                        ? commitResult.ErrorsAndWarnings
                        : [session.LastCommandError]);
                    return false;
                }
            }
            else
            {
                // Both branches reduce to a bool: the reread variant through its result's OK, the
                // flush variant directly.
                var ignored = session.NeedNewPqAfterVoid
                    ? (await session.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false)).OK
                    : await session.IgnoreAndFlushAaaAsync(context, ct).ConfigureAwait(false);

                if (!ignored)
                {
                    HistoryItemStepGdsVoidTicketsNoIgnoreBefore.Record(context, session, this, [session.LastCommandError]);
                    return false;
                }
            }

            return true;
        }

        protected override StepLink[] OnBuildExits()
        {
            // OK is the exit (exit: true) on the left and Error is on the right; the step relies
            // on this order through Exits[0] and Exits[1].
            return [
                new StepLink(GlobalStrings.OK, ExitPositionEnum.Left, exit: true),
                new StepLink(GlobalStrings.Error, ExitPositionEnum.Right)
            ];
        }

        [DataMember(Name = "invertexits")]
        [Similar]
        public bool InvertExits { get; set; }

        public override void BuildTitle(DataContext context, string schemeTypeName = null)
        {
            // The title is the localized display name of the void action, not a fixed string.
            Title = GlobalStrings.VoidTicketAction_DisplayName;
        }

        public override bool HasProperties => true;

        /// <summary>
        /// Drops rebook, ticket validity and coupon status conditions from the trace after this
        /// step, since voiding makes them out of date.
        /// </summary>
        protected override TracedCondition ExtendConditions(TracedCondition possibleCondition, StepLink exit)
        {
          // The same three condition types are removed from all four lists, so no list carries
          // them on past this step.
          return new TracedCondition
          (
              possibleCondition.TrueConditions.Where(y =>
                  y is not IsRebookPossibleCondition &&
                  y is not TicketValidForFlightCondition &&
                  y is not TicketCouponStatusCondition).ToArray(),
              possibleCondition.FalseConditions.Where(y =>
                  y is not IsRebookPossibleCondition &&
                  y is not TicketValidForFlightCondition &&
                  y is not TicketCouponStatusCondition).ToArray(),
              possibleCondition.CanBeTrueConditions.Where(y =>
                  y is not IsRebookPossibleCondition &&
                  y is not TicketValidForFlightCondition &&
                  y is not TicketCouponStatusCondition).ToArray(),
              possibleCondition.CanBeFalseConditions.Where(y =>
                  y is not IsRebookPossibleCondition &&
                  y is not TicketValidForFlightCondition &&
                  y is not TicketCouponStatusCondition).ToArray()
          );
        }

        /// <summary>
        /// Reports an error when the path reaching this step has already found that there are no
        /// tickets, or no coupons ready to void. Warns when a later better-value step checks fewer
        /// offices or a narrower set of services than the pre-void condition.
        /// </summary>
        protected override void OnTraceCheck(DataContext context, TraceCheckData traceCheckData)
        {
            // The base checks run first, and errors added here are appended to theirs.
            base.OnTraceCheck(context, traceCheckData);

            // Flags a known false HasTicketCondition or TicketValidForFlightCondition, or a known
            // false TicketCouponStatusCondition over all coupons whose statuses include any
            // ready-to-void status.
            var couponStatusFalse = traceCheckData.PossibleCondition.FalseConditions.Where(x =>
                x is HasTicketCondition or TicketValidForFlightCondition
                || x is TicketCouponStatusCondition { ForAllCoupons: true} xS 
                && xS.Statuses.Any(y=> GdsTicketCoupon.ReadyToVoidStatuses.Any(z=>z == y))).ToArray();
            if (couponStatusFalse.Length != 0)
            {
                // The error lists the conditions found and the titles of the steps along the trace
                // path.
                Error.AddError("Cancellation of tickets is not possible after checking the absence of tickets.\n" +
                               $"Found check:\n\t{string.Join("\r\n\t", couponStatusFalse.Select(x => $"\"{x.DisplayName}\""))}\n" +
                               $"Trace path:\n\t{string.Join("\r\n\t->", traceCheckData.Trace.Select(x => x.Title))}");
            }
            
            // Offices and settings are compared only when the path has already found a rebook to
            // be possible.
            var preVoidBetter = traceCheckData.PossibleCondition.TrueConditions.OfType<IsRebookPossibleCondition>().ToArray();
            if (preVoidBetter.Length != 0)
            {
                // The first callback runs for each later StepGdsGetBetterValueAction on the path;
                // the second callback does nothing.
                traceCheckData.AddCallbacks(this, new[] { typeof(StepGdsGetBetterValueAction) }, (_, step, data) =>
                {
                    if (step is StepGdsGetBetterValueAction getBetterValue)
                    {
                        var mistakeMessage = "";

                        // The PQ office check applies only when the later step lists any offices;
                        // the optimization office check also flags a later step that lists none.
                        var pccForPqCheckPCCs = preVoidBetter.SelectMany(x => x.CreatePqInPCCs ?? Array.Empty<string>())
                            .Where(y => getBetterValue.CreatePqInPCCs?.Length > 0 && getBetterValue.CreatePqInPCCs.All(z => !string.Equals(z, y, StringComparison.OrdinalIgnoreCase)))
                            .Distinct()
                            .ToArray();

                        if (pccForPqCheckPCCs.Length > 0)
                        {
                            mistakeMessage = $"\t\"List of ticketing PCCs where PQ is created\" is missing the following {(pccForPqCheckPCCs.Length == 1 ? "office" : "offices")}: {StringExtender.JoinLiterary(pccForPqCheckPCCs, " and ")}.\n";
                        }

                        // A later step whose list is null or empty flags every office named by the
                        // pre-void conditions.
                        var pccForPccsCheckPCCs = preVoidBetter.SelectMany(x => x.CheckOnSeveralPCCs ?? Array.Empty<string>())
                                .Where(y => getBetterValue.CheckOnSeveralPCCs == null || getBetterValue.CheckOnSeveralPCCs.Length == 0
                                           || getBetterValue.CheckOnSeveralPCCs.All(z => !string.Equals(z, y, StringComparison.OrdinalIgnoreCase)))
                                .Distinct()
                                .ToArray();
                        if (pccForPccsCheckPCCs.Length > 0)
                        {
                            mistakeMessage += $"\t\"List of PCCs where optimization attempts are performed\" is missing the following {(pccForPccsCheckPCCs.Length == 1 ? "office" : "offices")}: {StringExtender.JoinLiterary(pccForPccsCheckPCCs, " and ")}.\n";
                        }

                        // Flagged when any pre-void condition ignores optional services but the
                        // later step does not.
                        if (!getBetterValue.IgnoreRelatedOptionalServices && preVoidBetter.Any(x => x.IgnoreRelatedOptionalServices))
                            mistakeMessage += "\tThe \"Ignore optional services requested in the PNR\" setting is enabled for the pre-void condition but is not applied during the optimization process itself.";

                        if (mistakeMessage.Length > 0)
                        {
                            // Only a warning: the scheme stays valid, and the message lists every
                            // mismatch found.
                            Error.AddWarning("Potential ticket loss after voiding. The pre-void price optimization check uses softer criteria than the post-void optimization step:\n" + mistakeMessage);
                        }
                        // The callback is removed after the first matching step, so each path is
                        // checked only once.
                        data.RemoveCallbacks(this);
                    }
                }, (_, _, _) =>
                {
                });
            }
        }

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
            // Filter errors are nested under this step's errors, so one check reports both.
            if (TicketFilter != null)
            {
                await TicketFilter.CheckAsync(context, checkData, ct).ConfigureAwait(false);
                if (!TicketFilter.Error.IsClear)
                    Error.AddInnerError(TicketFilter.Error);
            }
        }

        /// <summary>
        /// Read only when RecreateMaskAsync returns false; true lets voiding go ahead without a
        /// stored fare, after a history entry.
        /// </summary>
        [DataMember]
        [Similar]
        [Display(Name = "Allow void when fare cannot be restored.")]
        public bool PermittedToVoidWithoutPq { get; set; }
        
        /// <summary>
        /// When true, a new fare basis that differs from a non-blank stored one, or an evaluated
        /// value with no stored match, refuses the fare rebuild.
        /// </summary>
        [DataMember]
        [Similar]
        [Display(Name = "Disable change of farebasis.")]
        public bool DisableFarebasisChanges { get; set; }
        
        /// <summary>
        /// Null means no limit. Otherwise each pricing's increase is checked, per passenger or on
        /// the running total as ThresholdPerPax chooses.
        /// </summary>
        [DataMember]
        [Similar]
        [Display(Name = "Permitted threshold for value increase on re-creation of actual stored fare")]
        public MoneyThreshold Threshold { get; set; }
        
        /// <summary>
        /// True checks each passenger type's before and after values; false checks the cumulative
        /// increase across pricings against the before total.
        /// </summary>
        [DataMember]
        [Similar]
        [Display(Name = "Indicates that exceeding the threshold is checked for each passenger separately, instead of the total reservation cost.")]
        public bool ThresholdPerPax { get; set; }

        /// <summary>
        /// Always written to JSON, even when set to its default value.
        /// </summary>
        [DataMember]
        [Similar]
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Include)]
        public AmbiguousBehaviourEnum NoWorkBehaviour { get; set; }
    }
}
