/*
 * Filters price quotes in two stages. A cheap first pass turns down quotes that lack a finite
 * total, the wanted segments or any wanted passenger. Then, only when a booking is given,
 * GdsSession.FilterPrices applies the fare-specific rules. Each input quote ends up either kept or
 * rejected, and every rejection carries a reason text. All of the work is synchronous, so the
 * returned Task is already complete. PrefilterByMarkup is a separate pass driven by a predicate
 * the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.Processor.Actions;
using Serilog;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// Splits price quotes into the ones that meet the filter parameters and the ones turned down.
    /// </summary>
    public static class PricesFilter
    {
        /// <summary>
        /// Without a booking or a pricing, only the first-stage checks run, using the segments and
        /// passengers from the parameters.
        /// </summary>
        public static Task<PricesFilterResult<T>> Filter<T>(DataContext context, T[] list, PricesFilterParameters filterParameters,
            bool keepBaggageAllowance, bool keepQuestionableBaggageAllowance,
            string[] faresXmlStrings, object sourceItem, CancellationToken ct) where T : GdsPQ
            => Filter(context, list, filterParameters, keepBaggageAllowance, keepQuestionableBaggageAllowance,
                faresXmlStrings, null, null, sourceItem, ct);

        /// <summary>
        /// Without a pricing, the segments and passengers come only from the filter parameters.
        /// </summary>
        public static Task<PricesFilterResult<T>> Filter<T>(DataContext context, T[] list, PricesFilterParameters filterParameters,
            bool keepBaggageAllowance, bool keepQuestionableBaggageAllowance,
            string[] faresXmlStrings, GdsBooking book, object sourceItem, CancellationToken ct) where T : GdsPQ
            => Filter(context, list, filterParameters, keepBaggageAllowance, keepQuestionableBaggageAllowance,
                faresXmlStrings, book, null, sourceItem, ct);

        /// <summary>
        /// Quotes without a finite total, without the parameters' (or else the pricing's) segments
        /// or without one of its passengers are turned down first. With a booking, the rest go
        /// through GdsSession.FilterPrices: booking classes, fare bases, brands, cabins and, when
        /// keepBaggageAllowance is set, the baggage condition (Questionable when
        /// keepQuestionableBaggageAllowance is set).
        /// </summary>
        public static Task<PricesFilterResult<T>> Filter<T>(DataContext context, T[] list, PricesFilterParameters filterParameters,
            bool keepBaggageAllowance, bool keepQuestionableBaggageAllowance,
            string[] faresXmlStrings, GdsBooking book, IGdsPricing pricing, object sourceItem, CancellationToken ct) where T : GdsPQ
        {
            ct.ThrowIfCancellationRequested();
            // A null parameter set becomes PricesFilterParameters.None, so its members are read
            // below without null checks.
            var parameters = filterParameters ?? PricesFilterParameters.None;
            // Segments from the parameters take precedence. The pricing's segments are used only
            // when there is at least one, so an empty pricing array means no segment check rather
            // than a check that rejects every quote.
            var segments = parameters.SegmentDescriptors ?? (pricing?.FlightSegmentDescriptors is { Length: > 0 } s ? s : null);
            // Passengers follow the same precedence. An empty array from either side is tolerated,
            // because the passenger check runs only for a non-empty list.
            var paxIndexes = parameters.PaxIndexes ?? pricing?.PaxIndexes;

            var rejected = new List<RejectedPq<T>>();
            var candidates = new List<T>();
            // A null list counts as empty and yields an empty result carrying the "No prices to
            // filter" message.
            foreach (var pq in list ?? [])
            {
                // The checks run in order and the first failure decides the reason. A quote with
                // no total and the wrong segments is reported only as missing its total.
                if (pq.Total == null || pq.Total.IsInfinity)
                    rejected.Add(new RejectedPq<T>(pq, PqFilterRejectReasonEnum.OtherReasons, "Price doesn't contain total"));
                else if (segments != null && !pq.HasSegments(segments))
                    rejected.Add(new RejectedPq<T>(pq, PqFilterRejectReasonEnum.OtherReasons, "Price doesn't cover the priced segments"));
                else if (paxIndexes?.Length > 0 && !pq.HasOneOfPaxes(paxIndexes))
                    rejected.Add(new RejectedPq<T>(pq, PqFilterRejectReasonEnum.OtherReasons, "Price doesn't cover the priced passengers"));
                else
                    candidates.Add(pq);
            }

            // Without a booking the fare rules cannot be applied, so the first-stage candidates
            // are returned as kept. The message is set only when nothing survived.
            if (book == null || candidates.Count == 0)
                return Task.FromResult(new PricesFilterResult<T>(candidates.ToArray(), rejected.ToArray(),
                    candidates.Count == 0 ? "No prices to filter" : null));

            // No baggage check runs unless keepBaggageAllowance is set. With it,
            // keepQuestionableBaggageAllowance forces Questionable; otherwise the parameters'
            // condition is used, defaulting to NotWorse.
            CheckBaggageConditionEnum? checkBaggage = !keepBaggageAllowance
                ? null
                : keepQuestionableBaggageAllowance ? CheckBaggageConditionEnum.Questionable : parameters.CheckBaggage ?? CheckBaggageConditionEnum.NotWorse;
            // This object is passed to FilterPrices, and its ErrorMsg is read afterwards as the
            // reason for every quote dropped there, so all those rejections share one text.
            var error = AnalyzeErrorResult.Ok();
            // A null result from FilterPrices counts as keeping nothing, so every candidate then
            // becomes a rejection.
            var kept = GdsSession.FilterPrices(context, book, candidates.ToArray(), checkBaggage, parameters.CheckBookingClass,
                segments, paxIndexes, error, parameters.KeepFarebasises, parameters.KeepBrands, keepCabins: parameters.KeepCabins) ?? [];
            // Candidates are matched against the kept array by Contains, which uses the quote
            // type's equality.
            rejected.AddRange(candidates.Where(x => !kept.Contains(x))
                .Select(x => new RejectedPq<T>(x, PqFilterRejectReasonEnum.OtherReasons, error.ErrorMsg)));
            // The error message is returned only when no quote was kept.
            return Task.FromResult(new PricesFilterResult<T>(kept, rejected.ToArray(), kept.Length == 0 ? error.ErrorMsg : null));
        }

        /// <summary>
        /// Keeps the quotes that pass the markup check; the dropped ones are logged.
        /// </summary>
        public static T[] PrefilterByMarkup<T>(DataContext context, ILogger logger, T[] list, Func<T, bool> check) where T : GdsPQ
        {
            // A null logger falls back to the global Serilog logger, with this class as its
            // context.
            logger ??= Log.ForContext(typeof(PricesFilter));
            var kept = new List<T>();
            foreach (var pq in list ?? [])
            {
                // The check is called exactly once per quote, in list order.
                if (check(pq))
                    kept.Add(pq);
                else
                    logger.Debug("Price dropped by markup: {Price}", pq.Display(GdsPQ.DisplayFlags.OneLine, 0, null));
            }
            return kept.ToArray();
        }
    }
}
