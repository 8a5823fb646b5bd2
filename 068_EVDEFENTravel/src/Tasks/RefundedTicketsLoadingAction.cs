/*
 * Loads refund data from each ticketing GDS office and stores it as RefundedTicket records, also
 * marking matching UnusedTicket records as processed. For each office, the newest stored marker or
 * unsettled refund sets the start of the date range asked from the GDS session, and older
 * unfinished refunds are refreshed through the same session. When nothing is returned, an empty
 * marker record is saved so the next run starts near this run's time. Business context strings are
 * pushed and popped in pairs, and cancellation at any check returns PostponeRequested instead of
 * Complete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using Serilog;

namespace EVDEFEN.Travel.Tasks
{
    /// <summary>
    /// Watchdog-driven action that pulls GDS refund lists per office and saves them; it pings the
    /// watchdog once per office and once per refund row.
    /// </summary>
    public class RefundedTicketsLoadingAction : WatchdogActionBase
    {
        /// <summary>
        /// Tells the base class that this action's result type is TaskActionResultAnswer.
        /// </summary>
        public RefundedTicketsLoadingAction() : base(typeof(TaskActionResultAnswer)) {}

        /// <summary>
        /// The action exposes no configurable properties.
        /// </summary>
        public override bool HasProperties
        {
            get { return false; }
        }


        public Dictionary<GdsEnum, List<string>> OfficeIdListForGds { get; set; }

        /// <summary>
        /// Returns Complete after all offices are handled, PostponeRequested when cancellation is
        /// seen at any check, and rethrows any exception that escapes the per-office handler.
        /// </summary>
        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            var ret = ActionStateEnum.Complete;

            // Pushed once here and popped in the outer finally, so every return path, including
            // the postpone returns inside the loops, leaves the context stack as it was.
            context.PushBusinessContext($" Refund load. Instance type=\"{result.WorkItem.GetType().Name}\"; InstranceId=\"{result.WorkItem.Id}\"");
            try
            {
                // Only offices that are not auto-created and can issue tickets are processed,
                // sorted by the Gds field.
                var offices = await ObjectFabric.SearchObjectsAsync<GdsOfficeInfo>(new List<BackendParameter>()
                        {
                            new BackendParameter(null, new List<BackendParameter>()
                                {
                                    new BackendParameter("AutoCreated",false),
                                    new BackendParameter("CanTicketing", true)
                                }, BackendParameterCompareEnum.And),
                            new BackendParameter ("Gds", "ASC", BackendParameterCompareEnum.OrderByDesc)
                        }, context, false, ct)
                    .ConfigureAwait(false);

                // Set after the office search, so the office list is read with the context's
                // previous hints and only the later queries on this context skip the data and
                // object caches.
                context.BackendHints = BackendHintEnum.DoNotUseDataCache | BackendHintEnum.DoNotUseObjectCache;

                if (ct.IsCancellationRequested) return ActionStateEnum.PostponeRequested;

                if (offices != null)
                {
                    foreach (var office in offices)
                    {
                        Watchdog?.Alive();

                        if (ct.IsCancellationRequested) return ActionStateEnum.PostponeRequested;
                        
                        // Finds the single newest RefundedTicket for this GDS and office that is
                        // either the office's empty marker or still has no refund date; its Added
                        // time drives the start of the GDS query range.
                        var unsettled = await  ObjectFabric.SearchObjectsAsync<RefundedTicket>(
                            new List<BackendParameter>()
                            {
                                new BackendParameter(null, new List<BackendParameter>()
                                {
                                    new BackendParameter("TicketNumber", RefundedTicket.EmptyTicketNumber(office.OfficeId)),
                                    new BackendParameter("RefundDate", null, BackendParameterCompareEnum.Null)
                                }, BackendParameterCompareEnum.CombineOR),

                                new BackendParameter("Added", "DESC", BackendParameterCompareEnum.OrderByDesc),
                                new BackendParameter(null, 1, BackendParameterCompareEnum.Limitation),
                                new BackendParameter("refundgds", office.GdsType.ToString()),
                                new BackendParameter("FoundInOfficeId", office.OfficeId)
                            }, context, false, ct).ConfigureAwait(false);

                        // Stepping back one day overlaps the previous run; e.g. a record added at
                        // 14:00 on one day gives a start of 14:00 the day before, so refunds near
                        // the boundary are fetched again instead of missed.
                        var startDate = unsettled?.FirstOrDefault()?.Added;
                        if (startDate != null) startDate = startDate.Value.AddDays(-1);


                        List<GdsRefundDataRow> refundList = null;

                        // A separate context with no caching and immediate updates is used for the
                        // GDS session calls, and it is disposed at the end of each office,
                        // including when the catch block continues to the next office.
                        await using (var gdsContext = new DataContext(context)
                        {
                            CacheUse = CacheUseHint.None,
                            BackendHints = BackendHintEnum.DoNotUseDataCache | BackendHintEnum.AlwaysUpdateRightNow
                        })
                        {
                            gdsContext.PushBusinessContext($"Gds context. Refund loading for office {office.OfficeId}");
                            context.PushBusinessContext($"Refund loading for office {office.OfficeId}");
                            // Collects this office's refunds from the last two months that still
                            // have no refund date and whose Total does not match the "%000.000"
                            // pattern; these are refreshed after the GDS list is loaded.
                            var notEndedRefunds = await ObjectFabric.SearchObjectsAsync<RefundedTicket>(
                                new List<BackendParameter>()
                                {
                                    new BackendParameter("Total", "%000.000",
                                        BackendParameterCompareEnum.NotLike),
                                    new BackendParameter("added", DateTime.Now.AddMonths(-2),
                                        BackendParameterCompareEnum.GT),
                                    new BackendParameter("refunddate", null, BackendParameterCompareEnum.EQ),
                                    new BackendParameter("foundinofficeid", office.OfficeId,
                                        BackendParameterCompareEnum.EQ),
                                    new BackendParameter("added", "DESC", BackendParameterCompareEnum.OrderByDesc),
                                }, context, true, ct).ConfigureAwait(false);

                            GdsSessionCreationResult sessionResult = null;
                            // Any failure for one office is only logged. If no refunds were loaded,
                            // no marker is saved, so the next run starts from the same point, and
                            // the loop moves on to the next office.
                            try
                            {
                                sessionResult = await GdsSession.GetOrCreateOpenedSessionAsync(gdsContext,
                                    office.GdsType,
                                    office.OfficeId, ct).ConfigureAwait(false);
                                if (sessionResult.Ok)
                                {
                                    var session = sessionResult.Session;

                                    // The range ends at the current date in the office's home
                                    // city; with no earlier record the start falls back to that
                                    // same date, so a first run asks for a single day.
                                    refundList = await session.GetRefundedAsync(gdsContext, startDate ?? office.HomeCity(context).Now(context).Date,
                                            office.HomeCity(context).Now(context).Date, ct, Watchdog)
                                        .ConfigureAwait(false);
                                    foreach (var notEndedRefund in notEndedRefunds)
                                    {
                                        var refund = await session.RefreshRefundedDataAsync(context, notEndedRefund,
                                            ct).ConfigureAwait(false);
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                Log.ForContext<RefundedTicketsLoadingAction>().Error(e,
                                    "Exception when refund loads. Office {OfficeId}", office.OfficeId);
                                // The continue still runs the finally block, so both business
                                // contexts are popped; if the exception came after refundList was
                                // loaded, the loaded rows are still processed below.
                                if (refundList == null) continue;
                            }
                            finally
                            {
                                // Pops in the reverse order of the two pushes made for this
                                // office, matching them one to one.
                                gdsContext.PopBusinessContext();
                                context.PopBusinessContext();
                            }

                            sessionResult = null;
                        }

                        // The marker's Added time becomes the next run's start point (see the
                        // first query in the loop). It is saved when nothing was found or no
                        // session could be opened.
                        if (refundList == null || !refundList.Any())
                        {
                            // waste record
                            var emptyRecord = new RefundedTicket(office.GdsType, office.OfficeId);
                            await emptyRecord.SaveAsync(context, false, ct).ConfigureAwait(false);
                        }
                        else
                        {
                            // Logs the row count and range before any rows are written.
                            Log.ForContext<RefundedTicketsLoadingAction>().Debug(
                                "Refund load. Found {Count} tickets for office {OfficeId} from {StartDate:dd-MM-yyyy} to {EndDate:dd-MM-yyyy}",
                                refundList.Count, office.OfficeId, startDate, office.HomeCity(context).Now(context).Date);
                            // Rows are handled oldest transaction first, so when a ticket appears
                            // more than once, the later row's values are written last.
                            foreach (var refund in refundList.OrderBy(x => x.TransactionDateTime))
                            {
                                Watchdog?.Alive();

                                // Stopping here keeps the tickets already saved for this office
                                // and skips the rest of it and all later offices.
                                if (ct.IsCancellationRequested) return ActionStateEnum.PostponeRequested;

                                // The UnusedTicket id is built from the office's GDS type and the
                                // ticket number, so only a ticket from the same GDS is matched.
                                var ut = await ObjectFabric
                                    .GetObjectAsync<UnusedTicket>(UnusedTicket.GetId(office.GdsType, refund.TicketNo), context, true, ct)
                                    .ConfigureAwait(false);

                                if (ut != null)
                                {
                                    // A matching unused ticket is closed with the GDS refund date
                                    // as its processing time.
                                    ut.RefundInfoReceived = true;
                                    ut.Status = UnusedTicketStatusEnum.Processed;
                                    ut.ProcessedBy = "GDS update";
                                    ut.Processed = refund.RefundDate;
                                    await ut.UpdateAsync(context, ct, true).ConfigureAwait(false);
                                    Log.ForContext<RefundedTicketsLoadingAction>().Debug("UT {TicketNo} updated ", refund.TicketNo);
                                }
                                
                                Log.ForContext<RefundedTicketsLoadingAction>().Debug("Start process refund {TicketNo}", refund.TicketNo);

                                var refundedTicket = await ObjectFabric
                                    .GetObjectAsync<RefundedTicket>(refund.TicketNo, context, true, ct)
                                    .ConfigureAwait(false);
                                
                                // The IATA code is looked up only for a new or empty stored ticket
                                // whose row has an office but no IATA; if no office info is found,
                                // Iata becomes null.
                                if ((refundedTicket == null || refundedTicket.IsEmpty) && String.IsNullOrWhiteSpace(refund.Iata) && !String.IsNullOrWhiteSpace(refund.Office))
                                {
                                    var officeInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, refund.Gds, refund.Office, false, ct)
                                        .ConfigureAwait(false);
                                    refund.Iata = officeInfo?.AgentIataCode;
                                }

                                if (refundedTicket == null)
                                {
                                    Log.ForContext<RefundedTicketsLoadingAction>().Debug("Not found refundedTicket {TicketNo}. Creating", refund.TicketNo);
                                    // A new record takes every field from the GDS row, with the
                                    // office that found it stored alongside the row's own office.
                                    refundedTicket = new RefundedTicket(refund.TicketNo, office.GdsType, refund.Pnr,
                                        refund.IsEmd, refund.Office, office.OfficeId, refund.Iata,
                                        refund.Agent, refund.Commission, refund.FareRefund,
                                        refund.TaxRefundTotal, refund.Fee, refund.TotalRefund,
                                        refund.TaxRefundDetails, refund.RefundDate, refund.Fop,
                                        refund.RefundStatus);

                                    await refundedTicket.SaveAsync(context, false, ct).ConfigureAwait(false);
                                    Log.ForContext<RefundedTicketsLoadingAction>().Debug("RefundedTicket {TicketNo} created", refund.TicketNo);
                                }
                                else
                                {
                                    // Status and the EMD flag are always overwritten; the money
                                    // fields are replaced only when the row carries a total
                                    // refund.
                                    refundedTicket.Status = refund.RefundStatus;
                                    refundedTicket.IsEmd = refund.IsEmd;
                                    if (refund.TotalRefund != null)
                                    {
                                        refundedTicket.RefundOfficeId = refund.Office;
                                        refundedTicket.Agent = refund.Agent;
                                        refundedTicket.Commission = refund.Commission;
                                        refundedTicket.Fare = refund.FareRefund;
                                        refundedTicket.Taxes = refund.TaxRefundTotal;
                                        refundedTicket.Fee = refund.Fee;
                                        refundedTicket.Total = refund.TotalRefund;
                                        // Tax details and refund date are filled only when still
                                        // empty, so values already stored are kept.
                                        refundedTicket.TaxDetails ??= refund.TaxRefundDetails;
                                        refundedTicket.RefundDate ??= refund.RefundDate;
                                    }
                                    
                                    await refundedTicket.SaveAsync(context, false, ct).ConfigureAwait(false);
                                    Log.ForContext<RefundedTicketsLoadingAction>().Debug("RefundedTicket {TicketNo} updated", refund.TicketNo);
                                }
                            }

                            refundList = null;
                        }
                    }
                }

            }
            catch (Exception err)
            {
                Log.ForContext<RefundedTicketsLoadingAction>().Error(err, "RefundedTicketsLoadingAction.OnDoActionAsync Error");
                // Rethrown after logging so the caller sees the failure; the finally block still
                // pops the outer business context.
                throw;
            }
            finally
            {
                context.PopBusinessContext();
            }

            return ret;
        }

        /// <summary>
        /// Title used when no other title is set for this action.
        /// </summary>
        protected override string DefaultTitle => "Refunded tickets loading Action";
    }
}
