/*
 * Stores the current real fares and taxes of a booking through the GDS session, and fails with a
 * readable reason when nothing can be stored. The pricings come from the explicit OnlyPricings
 * list. Otherwise they are filtered from the pricing solution, which drops any pricing with a live
 * ticket not chosen for voiding or with no usable cost estimate. The survivors are sorted and
 * handed to the session's store call. Afterwards the action requires at least one active PQ on the
 * booking. When there is none, it may postpone itself past a daylight saving transition due later
 * the same day instead of failing.
 */
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Xml.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using NCrontab;
using NodaTime.TimeZones;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Processor.Actions
{
    /// <summary>
    /// Store real air fare and taxes
    /// </summary>
    public class GdsStorePricingsAction : GdsActionBase
    {
        /// <summary>
        /// Set pricing values
        /// </summary>
        /// <param name="pricingSolution"></param>
        /// <param name="alternativePrices"></param>
        /// <param name="delayAfterCommit">Delay after committing pricing</param>
        /// <param name="ticketNumbersToVoid">Ticket numbers selected for voiding</param>
        /// <param name="onlyPricings">Pricings to store instead of the pricing solution's ones</param>
        public GdsStorePricingsAction(GdsPricingSolution pricingSolution, GdsEvaluation[] alternativePrices, int delayAfterCommit, string[] ticketNumbersToVoid = null, GdsPricing[] onlyPricings = null) :
            base(typeof(ActionResultAnswer), false, "Store current fares")
        {
            PricingSolution = pricingSolution;
            AlternativePrices = alternativePrices;
            DelayAfterCommit = delayAfterCommit;
            TicketNumbersToVoid = ticketNumbersToVoid;
            OnlyPricings = onlyPricings;
        }

        public GdsPricingSolution PricingSolution { get; }
        public GdsEvaluation[] AlternativePrices { get; }
        public int DelayAfterCommit { get; }
        public string[] TicketNumbersToVoid { get; set; }
        public GdsPricing[] OnlyPricings { get; }

        public override bool HasProperties => false;

        #region implementation

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            List<GdsPricing> pricingList = new List<GdsPricing>();
            List<string> errors = new List<string>();
            // An explicit OnlyPricings list skips every ticket and estimate check below and is
            // stored as given.
            if (OnlyPricings != null)
                pricingList.AddRange(OnlyPricings);
            else
                // Check for some pricings failed or with no price evaluation
                foreach (var pricing in PricingSolution.PricingParameters)
                {
                    // Each check below can set this flag, so a pricing is added only if it passes
                    // all of them.
                    bool ignorePricing = false;
                    if (pricing.TicketedValues?.Length > 0)
                    {
                        // Need to pick up selected tickets only
                        foreach (var ticketedValue in pricing.TicketedValues)
                        {
                            // A ticket that is still actual blocks the whole pricing unless its
                            // number is in TicketNumbersToVoid. With no numbers supplied, any
                            // actual ticket blocks it, and the first offending ticket ends the
                            // scan.
                            if (ticketedValue.IsActual
                                && ((TicketNumbersToVoid?.Length ?? 0) == 0
                                || !ticketedValue.HasOneOfTickets(TicketNumbersToVoid)))
                            {
                                errors.Add(
                                    $"There is at least one valid ticket not selected for voiding: {ticketedValue.TicketNumbersString}.");
                                ignorePricing = true;
                                break;
                            }
                        }
                    }

                    if (!ignorePricing)
                    {
                        // The last pricing results decide if the pricing carries a real estimate.
                        // Null or empty means no estimate was made, and a set where every entry
                        // has an infinite total counts as no estimate. A null entry makes the All
                        // test false, so such a set is kept.
                        var prices = await pricing.GetLastPricingResultsAsync(context, ct, true).ConfigureAwait(false);

                        if (prices == null || prices.Length == 0)
                        {
                            errors.Add("No cost estimate has been made.");
                            ignorePricing = true;
                        }
                        else if (prices.All(x => x!=null && x.Total?.IsInfinity == true))
                        {
                            errors.Add("No cost estimates.");
                            ignorePricing = true;
                        }
                    }

                    if (!ignorePricing)
                        pricingList.Add(pricing);
                }

            // Pricings are ordered with GdsPricing.GdsPricingComparer before storing, so the
            // session receives them in a fixed sequence whatever order they were gathered in.
            var pricings = pricingList.Order(GdsPricing.GdsPricingComparer).ToArray();
            if (pricings.Length == 0)
            {
                // The failure text comes preferably from the distinct, non-null remarks of the
                // last pricing results of every candidate pricing, including rejected ones. These
                // are read synchronously here.
                var remarks = (OnlyPricings ?? PricingSolution.PricingParameters)
                    ?.SelectMany(x => x.GetLastPricingResults(context, false))
                    ?.Select(p => p.Remark)
                    ?.Where(s => s != null)
                    ?.Distinct()
                    ?.ToArray();
                
                string err = remarks?.Length > 0?
                    string.Join("\r\n", remarks)
                    :null;

                // With no remarks, the text falls back to the collected rejection reasons,
                // de-duplicated. If none were collected, the pricing parameters list was empty.
                if (string.IsNullOrWhiteSpace(err))
                {
                    Log.ForContext<GdsStorePricingsAction>().Debug("No Pricings selected from \n{PricingParameters}",
                        string.Join("\n",PricingSolution.PricingParameters.Select(x=>"Pricing:"+x.Id+"\n\t"+ string.Join("\n\t",x.GetLastPricingResults(context, false).Select(p => p.Display(GdsPQ.DisplayFlags.All, 0, " "))))));
                    if (errors.Count > 0)
                        err = "Pricing results was rejected.\n" + string.Join("\n", errors.Distinct());
                    else
                        err = "No pricing parameters was supplied.";
                }

                // The returned Failed state carries the reason in ErrorInfo, prefixed with a fixed
                // heading line.
                resultData.ErrorInfo = "Cannot store wrong fare." + "\r\n" + err;
                Log.ForContext<GdsStorePricingsAction>().Debug("Cannot store wrong fare.\nPricingSolution:\n{PricingSolution}", PricingSolution.ToString(false,context,book));
                return ActionStateEnum.Failed;

            }

            // A single manually priced fare in the selection rejects the whole store before the
            // session is called.
            if (pricings.Any(x => x.FareType.HasFlag(FareTypeEnum.Manual)))
            {
                resultData.ErrorInfo = "The system cannot store fare after manual pricing.";
                Log.ForContext<GdsStorePricingsAction>().Debug("The system cannot store fare after manual pricing");
                return ActionStateEnum.Failed;
            }

            // The session returns an error string. Any non-blank text counts as failure and is
            // passed through unchanged as the error info.
            var storeErrors = await session.StoreActualCostsAsync(context, book, resultData.WorkItem as SchemeInstance, pricings, AlternativePrices, DelayAfterCommit, ct, TicketNumbersToVoid).ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(storeErrors))
            {
                resultData.ErrorInfo = storeErrors;
                return ActionStateEnum.Failed;
            }

            // After storing, the booking must show at least one PQ with Active status. An empty or
            // null list and a list of only inactive PQs are treated alike.
            var lastPq = book.GetLastPQs(context, true);
            if ((lastPq?.Length ?? 0) == 0 || lastPq.All(x => x.Status != GdsPQStatusEnum.Active))
            {
                // No PQ
                var city = await (await session.GetCurrentOfficeAsync(context, ct).ConfigureAwait(false)).HomeCityAsync(context, ct).ConfigureAwait(false);
                // The home city of the current office supplies the time zone. A missing city gives
                // a null zone, which yields no delay.
                var tz = city?.GetTimeZone(context);
                // A non-zero delay raises PostponeNeededException with the retry time set to now
                // plus the delay, so nothing is recorded and no Failed state is returned.
                var delay = GetTimeTransitionPostponeDelay(context, tz);
                if (delay != TimeSpan.Zero)
                    throw new PostponeNeededException(Title, $"No valid {GdsSession.PqName(session.GDSType)} found. Daylight saving time transition today may cause issues. Processing has been postponed.",
                        DateTime.UtcNow.Add(delay));


                // Without a postponement, the missing PQ is logged to history with the PQs that
                // were found, and the action fails.
                await HistoryItemStorePricingsNoResult.RecordAsync(context, book, lastPq).ConfigureAwait(false);
                storeErrors = $"No valid {GdsSession.PqName(session.GDSType)}.";
                resultData.ErrorInfo = storeErrors;
                return ActionStateEnum.Failed;
            }

            await HistoryItemGdsStorePricingsActionSuccess.RecordAsync(context, session, ct).ConfigureAwait(false);

            return ActionStateEnum.Success;
        }

        #endregion

        /// <summary>
        /// Return delay needed to pass a time zone transition occurring today
        /// </summary>
        /// <param name="context"></param>
        /// <param name="tz"></param>
        /// <returns>TimeSpan.Zero if action passed, time interval to postpone action till after the transition</returns>
        public static TimeSpan GetTimeTransitionPostponeDelay(DataContext context, NodaTime.DateTimeZone tz)
        {
            // Zero means run now. A null zone or a zone interval with no end also yields zero.
            TimeSpan result = TimeSpan.Zero;
            if (tz == null)
                return result;
            // UnitTestHelpers.UtcNow is the clock source, so tests can fix the current instant.
            var now = NodaTime.Instant.FromDateTimeUtc(Helpers.UnitTestHelpers.UtcNow);
            var nowDt =now.InZone(tz).ToDateTimeUnspecified();
            // The interval containing now ends at the next offset change. IsoLocalEnd gives that
            // moment as local wall time in the interval's own offset.
            var zoneInterval = tz.GetZoneInterval(now);
            if (!zoneInterval.HasEnd)
                return result;
            var dt = zoneInterval.IsoLocalEnd.ToDateTimeUnspecified();
            // Only a transition on today's local date matters. For example, now 01:30 and a
            // transition at 03:00 the same day give 1:30. A transition on a later date leaves the
            // result at zero.
            if (dt.Date == nowDt.Date)
            {
                result = dt.TimeOfDay - nowDt.TimeOfDay;
            }

            // A non-zero gap is made positive and extended by one minute. The 1:30 example becomes
            // 1:31, so the retry lands after the change.
            if (result != TimeSpan.Zero)
            {
                // Wait 1 more minute after transition
                if (result < TimeSpan.Zero)
                    result = result.Negate();
                result = result.Add(TimeSpan.FromMinutes(1));
            }
            return result;
        }

    }
}
