/*
 * Stores the current fares of a pricing solution into the GDS booking. Unless an explicit pricing
 * list is given, each pricing is filtered: it is dropped when it still has a valid ticket not
 * marked for voiding, when it has no results, or when every result has an infinite total. The
 * surviving pricings are sorted and passed, with alternative prices, the commit delay and tickets
 * to void, to the session store call. Afterwards the booking must have at least one active price
 * quote; if not, a daylight-saving transition on the office's local day postpones processing
 * instead of failing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using BelbeRix;
using Serilog;

using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using EVDEFEN.Travel.Processor.WF;
using NodaTime;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsStorePricingsAction : GdsActionBase
    {
        public GdsStorePricingsAction(GdsPricingSolution pricingSolution, GdsEvaluation[] alternativePrices, int delayAfterCommit = 0, string[] ticketNumbersToVoid = null, GdsPricing[] onlyPricings = null)
                : base(typeof(ActionResultAnswer), false, string.Format("Store current fares"))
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

        #region Not Serialized

        /// <summary>
        /// Kept out of serialization like OnlyPricings; it is read by the filter below and passed
        /// to the store call.
        /// </summary>
        public string[] TicketNumbersToVoid { get; set; }

        public GdsPricing[] OnlyPricings { get; }

        #endregion Not Serialized

        public override bool HasProperties => false;

        protected override async Task<ActionStateEnum> OnDoAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct) // throws exceptions if error occured
        {
            List<GdsPricing> pricingList = new List<GdsPricing>();

            List<string> errors = new List<string>();

            // An explicit pricing list bypasses all validity checks below.
            if (OnlyPricings != null)
                pricingList.AddRange(OnlyPricings);
            else
            {
                foreach (GdsPricing pricing in PricingSolution.PricingParameters)
                {
                    bool ignorePricing = false;

                    if (pricing.TicketedValues?.Length > 0)
                    {
                        foreach (GdsTicketedValue ticketedValue in pricing.TicketedValues)
                        {
                            // A pricing is rejected when an actual ticketed value exists and
                            // either no tickets are listed for voiding or none of its tickets is
                            // among them; one such value is enough.
                            if (ticketedValue.IsActual && ((TicketNumbersToVoid?.Length ?? 0) == 0 || !ticketedValue.HasOneOfTickets(TicketNumbersToVoid)))
                            {
                                errors.Add("There is at least one valid ticket not selected for voiding: " + ticketedValue.TicketNumbersString + ".");
                                ignorePricing = true;
                                break;
                            }
                        }
                    }

                    if (!ignorePricing)
                    {
                        GdsEvaluation[] prices = await pricing.GetLastPricingResultsAsync(context, ct, true);

                        if (prices == null || prices.Length == 0)
                        {
                            errors.Add("No cost estimate has been made.");
                            ignorePricing = true;
                        }
                        else if (prices.All(x => x?.Total?.IsInfinity == true))
                        {
                            errors.Add("No cost estimates.");
                            ignorePricing = true;
                        }
                    }

                    if (!ignorePricing)
                        pricingList.Add(pricing);
                }
            }
            
            // Pricings are ordered with GdsPricingComparer before storing.
            GdsPricing[] pricings = pricingList.Order(GdsPricing.GdsPricingComparer).ToArray();

            if (pricings.Length == 0)
            {
                // The error text is built from distinct non-null remarks of the last pricing
                // results; only if there are none does it fall back to the collected rejection
                // reasons, or a no-parameters message when there are none.
                string[] remarks =
                    (OnlyPricings ?? PricingSolution.PricingParameters)
                    ?.SelectMany(x => x.GetLastPricingResults(context, false))
                    .Select(p => p.Remark)
                    .Where(s => s != null)?
                    .Distinct()?
                    .ToArray();

                string err = remarks?.Length > 0 ? string.Join("\r\n", remarks) : null;

                if (string.IsNullOrWhiteSpace(err))
                {
                    Log.ForContext<GdsStorePricingsAction>().Debug("No Pricings selected from \n{PricingParameters}",
                        string.Join("\n", PricingSolution.PricingParameters.Select(x => "Pricing:" + x.Id + "\n\t" + string.Join("\n\t", x.GetLastPricingResults(context, false).Select(p => p.Display(GdsPQ.DisplayFlags.All))))));

                    if (errors.Count > 0)
                        err = "Pricing results was rejected.\n" + string.Join("\n", errors.Distinct());
                    else
                        err = "No pricing parameters was supplied.";
                }

                resultData.ErrorInfo = "Cannot store wrong fare.\r\n" + err;

                Log.ForContext<GdsStorePricingsAction>().Debug("Cannot store wrong fare.\nPricingSolution:\n{PricingSolution}", PricingSolution.ToString(false, context, book));
                return ActionStateEnum.Failed;
            }

            // Any pricing whose fare type carries the Manual flag blocks storing for the whole
            // set.
            if (pricings.Any(x => x.FareType.HasFlag(FareTypeEnum.Manual)))
            {
                resultData.ErrorInfo = "The system cannot store fare after manual pricing.";
                Log.ForContext<GdsStorePricingsAction>().Debug("The system cannot store fare after manual pricing");
                return ActionStateEnum.Failed;
            }
            
            string storeErrors = await session.StoreActualCostsAsync(context, book, resultData.WorkItem as SchemeInstance, pricings, AlternativePrices, DelayAfterCommit, ct, TicketNumbersToVoid).ConfigureAwait(false);
            // A non-blank string from the store call is an error text; null or whitespace means
            // success.
            if (!string.IsNullOrWhiteSpace(storeErrors))
            {
                resultData.ErrorInfo = storeErrors;
                return ActionStateEnum.Failed;
            }

            GdsFixedPQ[] lastPq = book.GetLastPQs(context, true);
            // The re-read quotes must include at least one active quote; null, empty or
            // all-inactive counts as no result.
            if (lastPq == null || lastPq.Length == 0 || lastPq.All(x => x.Status != GdsPQStatusEnum.Active))
            {
                Place city = await (await session.GetCurrentOfficeAsync(context, ct)).HomeCityAsync(context, ct);
                DateTimeZone tz = city?.GetTimeZone(context);

                // The office home city's time zone decides the delay; a missing city or zone gives
                // zero and the action fails directly.
                TimeSpan delay = GetTimeTransitionPostponeDelay(context, tz);
                if (delay != TimeSpan.Zero)
                {
                    // Postponement is signalled by exception, with the retry time being UTC now
                    // plus the delay.
                    throw new PostponeNeededException(Title,
                           "No actual " + GdsSession.PqName(session.GDSType) + " found. Daylight saving time transition today may cause issues. Processing has been postponed.",
                           DateTime.UtcNow.Add(delay));
                }

                await HistoryItemStorePricingsNoResult.RecordAsync(context, book, lastPq);
                storeErrors = "No actual " + GdsSession.PqName(session.GDSType) + ".";
                resultData.ErrorInfo = storeErrors;
                return ActionStateEnum.Failed;
            }

            await HistoryItemGdsStorePricingsActionSuccess.RecordAsync(context, session, ct).ConfigureAwait(false);
            return ActionStateEnum.Successful;
        }

        /// <summary>
        /// Returns how long to wait until just past today's time-zone transition, or zero when none
        /// is due today. The current zone interval's end is taken as a local time in that
        /// interval's offset; the delay is used only when that end falls on today's local date.
        /// Example: local now 01:30, interval ends at 03:00 the same day, giving 1:30, plus one
        /// minute, so 1:31. A negative difference is made positive before the minute is added. A
        /// null zone or an interval with no end returns zero.
        /// </summary>
        public static TimeSpan GetTimeTransitionPostponeDelay(DataContext context, DateTimeZone tz)
        {
            TimeSpan delay = TimeSpan.Zero;
            if (tz == null)
                return delay;

            // Current time comes from UnitTestHelpers.UtcNow, so tests can control it.
            Instant now = Instant.FromDateTimeUtc(UnitTestHelpers.UtcNow);
            DateTime localNow = now.InZone(tz).ToDateTimeUnspecified();
            NodaTime.TimeZones.ZoneInterval zoneInterval = tz.GetZoneInterval(now);
            if (!zoneInterval.HasEnd)
                return delay;

            DateTime transitionTimeToday = zoneInterval.IsoLocalEnd.ToDateTimeUnspecified();

            if (transitionTimeToday.Date == localNow.Date)
            {
                delay = transitionTimeToday.TimeOfDay - localNow.TimeOfDay;
            }

            if (delay != TimeSpan.Zero)
            {
                if (delay < TimeSpan.Zero)
                    delay = delay.Negate();
                delay = delay.Add(TimeSpan.FromMinutes(1));
            }

            return delay;
        }
    }
}
