/*
 * Turns off better-value searching and optimization evaluation for this session type while still
 * recording each attempt. Each of the three overrides awaits a history record for the booking and
 * the pricing it was given, then returns a no-better result. Callers therefore get the same result
 * as they would from a search that found nothing cheaper. The overrides share no state with one
 * another. The only shared member here is a backend that is resolved lazily, once for the type, on
 * first access.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web;

using Microsoft.Extensions.Caching.Memory;

using MoreLinq;

using Newtonsoft.Json;

using Serilog;

// ReSharper disable SpecifyStringComparison
using BrivoLio;
using BrivoLio.Integration;
using EVDEFEN.Exceptions;
using BelbeRix;
using EVDEFEN.Constants;
using EVDEFEN.Mail;
using EVDEFEN.Logging.Text;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.FlightSchedule;
using EVDEFEN.Travel.DataFabric.FlightUpdates;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Contacts;
using EVDEFEN.Travel.DataFabric.Gds.Exceptions;
using EVDEFEN.Travel.DataFabric.Gds.FareRules;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Resilience;
using Alpha.Antlr.SimpleMessageParser;



namespace EVDEFEN.Travel.Travelport.DataFabric.Gds {
    public partial class TravelportSession : UapiSessionBase {

        /// <summary>
        /// Resolves the backend on first Value access by matching the name case-insensitively, so
        /// "TRAVELPORT" or "travelport" both match. First throws if no backend has that name. If
        /// the match is not a TravelportBackend, the cast yields null and the ApplicationException
        /// is thrown instead. With the default Lazy mode the factory runs once, and a thrown
        /// exception is cached and rethrown on later accesses.
        /// </summary>
        private static readonly Lazy<TravelportBackend>
            _lazyBackend = new Lazy<TravelportBackend>(
                () => ObjectFabric.Backends
                                  .First(b => string.Equals(@"Travelport", b.Name,
                                                                StringComparison.OrdinalIgnoreCase))
                                  as TravelportBackend ??
                      throw new ApplicationException(@"Cannot get backend with name ""Travelport"""));

        /// <summary>
        /// This is the non-ticketing office variant for combined pricing. The method reads none of
        /// instance, data, pricingOfficeInfo or conditions; only the context, booking, pricing and
        /// token reach the history record.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(
                                                                 DataContext        context,
                                                                 GdsBooking         book,
                                                                 SchemeInstance     instance,
                                                                 GdsBookingOptimizationData data,
                                                                 GdsCombinedPricing cPricing,
                                                                 GdsOfficeInfo      pricingOfficeInfo,
                                                                 FindBetterValueConditions conditions,
                                                                 CancellationToken cancellationToken)
        {
            // The record is awaited before returning, so a failure while recording propagates to
            // the caller instead of the no-better result. ConfigureAwait(false) lets the
            // continuation run without the caller's synchronization context.
            await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, cPricing,
                                                                                   cancellationToken)
                  .ConfigureAwait(false);

            // Signals that no better value exists rather than raising an error, so the unsupported
            // case looks like an empty search result.
            return FindBetterValueReturn.NoBetter();
        }

        /// <summary>
        /// This overload takes a single GdsPricing. It records against optionalPricing in exactly
        /// the way the combined-pricing overload below records against cPricing.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context,
                                                                                         GdsBooking book,
                                                                                         SchemeInstance instance,
                                                                                         GdsBookingOptimizationData data,
                                                                                         GdsPricing optionalPricing,
                                                                                         GdsOfficeInfo pricingOfficeInfo,
                                                                                         FindBetterValueConditions conditions,
                                                                                         CancellationToken cancellationToken)
        {
            await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, optionalPricing,
                                                                               cancellationToken)
                                                                  .ConfigureAwait(false);

            return FindBetterValueReturn.NoBetter();
        }

        /// <summary>
        /// Applies the same disabling behaviour as the single-pricing overload, but takes the
        /// combined pricing instead.
        /// </summary>
        protected override async Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context,
                                                                                         GdsBooking book,
                                                                                         SchemeInstance instance,
                                                                                         GdsBookingOptimizationData data,
                                                                                         GdsCombinedPricing cPricing,
                                                                                         GdsOfficeInfo pricingOfficeInfo,
                                                                                         FindBetterValueConditions conditions,
                                                                                         CancellationToken cancellationToken)
        {
            await HistoryItemFindBetterValueDisabledAsNotSupported.RecordAsync(context, this, book, cPricing,
                                                                               cancellationToken)
                                                                  .ConfigureAwait(false);

            return FindBetterValueReturn.NoBetter();
        }
        
        /// <summary>
        /// Parameterless constructor that adds no setup of its own beyond the base constructor.
        /// </summary>
        public TravelportSession() {}
    }

}
