/*
 * Supplies the Galileo-specific settings of a UAPI session: backend, GDS type, user signature and
 * whether it prices through the cryptic session. After the cryptic session commits stored fares,
 * it rereads the booking and attaches the matching price quotes to each pricing. Every better-fare
 * search entry point, for single and combined pricings and for ticketing and non-ticketing
 * offices, is routed to the same FindBetterValueAsync overloads.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    /// <summary>
    /// Galileo (1G) session: the members every UAPI session declares, as ApolloSession and
    /// TravelportSession give them for their hosts. Galileo works through a stateful UAPI session and
    /// prices through its cryptic session (FQ commands); its better-fare search is the cryptic one of
    /// GalileoSession.FindBetterValue.cs (single pricing) and GalileoSession.FindBetterValueCombined.cs (combined pricing).
    /// </summary>
    public partial class GalileoSession
    {
        /// <summary>
        /// Resolved once, on first use: the registered backend named "Galileo" (case ignored).
        /// </summary>
        private static readonly Lazy<GalileoBackend> _lazyBackend = new Lazy<GalileoBackend>(
            () => ObjectFabric.Backends.FirstOrDefault(b => string.Equals("Galileo", b.Name, StringComparison.OrdinalIgnoreCase)) as GalileoBackend
                  ?? throw new ApplicationException("Cannot get backend with name \"Galileo\""));

        /// <summary>
        /// The default Lazy&lt;T&gt; constructor is thread-safe and caches a thrown exception. If
        /// no backend named "Galileo" of type GalileoBackend exists at first access, every later
        /// access rethrows the same exception. A backend with that name but another type also ends
        /// in that exception, because the cast yields null.
        /// </summary>
        public static GalileoBackend MyBackend => _lazyBackend.Value;

        public override UapiBackendBase Backend => MyBackend;

        public override GdsEnum GDSType => GdsEnum.Galileo;

        public override bool UseUapiSession => true;

        public override bool UseCrypticPricing => true;

        public override string MineSignature => null;

        /// <summary>
        /// The user name comes from GalileoSettings, not from the session.
        /// </summary>
        protected override string GetUserName() => GalileoSettings.GalileoUserSignature;

        /// <summary>
        /// Null if the cryptic session is of another type.
        /// </summary>
        private GalileoCrypticSession MyCrypticSession => CrypticSession as GalileoCrypticSession;

        /// <summary>
        /// Commits the fares stored in the cryptic session, waits the given delay, rereads the booking
        /// and records on each pricing the PQs that match its segments and passengers.
        /// </summary>
        protected override async Task<string> OnCrypticStoreActualCostsAsync(DataContext context, GdsBooking book, GdsPricing[] pricings,
            int delayBeforeRereadSeconds, string[] ticketNumbersToVoid, CancellationToken ct)
        {
            // Taken before the commit and stored with the committed results as the commit time.
            var commitTimeUtc = DateTime.UtcNow;
            var commitResult = await CrypticSession!.CommitAsync(context, ct).ConfigureAwait(false);
            if (!commitResult.Committed)
                return "Cannot commit TR creation.\n" + commitResult.PrepareErrors(LastCommandError);

            // Cleared only after a successful commit; a failed commit returns before this.
            CreatedMasks.Clear();
            // The delay is in seconds; zero or a negative value skips the wait. Cancelling the
            // token during the wait throws instead of rereading.
            if (delayBeforeRereadSeconds > 0)
                await Task.Delay(delayBeforeRereadSeconds * 1000, ct).ConfigureAwait(false);

            // If the reread fails, pricings get no committed results, yet the method still returns
            // null as on success.
            var fillResult = await FillBookingAsync(context, book, false, ct).ConfigureAwait(false);
            if (fillResult.OK)
            {
                var lastPQs = book.GetLastPQs(context).ToArray();
                foreach (var pricing in pricings)
                {
                    // A pricing whose segments and passengers match no PQ gets an empty array.
                    var pricingPqs = lastPQs.Where(x => x.SameSegments(pricing.FlightSegmentDescriptors) && x.SamePaxes(pricing.Paxes)).ToArray();
                    pricing.SetCommittedResults(context, GDSType, commitTimeUtc, pricingPqs, null, null);
                }
            }

            // Null signals success to the caller; only a failed commit returns text.
            return null;
        }

        #region Optimization

        /// <summary>
        /// All four search modes are enabled. Below, the ticketing and non-ticketing variants run
        /// the identical search, so the office kind does not change what happens here.
        /// </summary>
        public override bool CanFindBetterValueInTicketingOfficeForGdsPricing => true;
        public override bool CanFindBetterValueInNonTicketingOfficeForGdsPricing => true;
        public override bool CanFindBetterValueInTicketingOfficeForGdsCombinedPricing => true;
        public override bool CanFindBetterValueInNonTicketingOfficeForGdsCombinedPricing => true;

        /// <summary>
        /// The optimization data argument is not passed on; the single-pricing search gets null in
        /// the slot after the office info.
        /// </summary>
        protected override Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, book, pricing, conditions, pricingOfficeInfo, null, instance, ct);

        protected override Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, book, pricing, conditions, pricingOfficeInfo, null, instance, ct);

        protected override Task<FindBetterValueReturn> OnFindBetterValueOnTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, book, instance, pricing, conditions, pricingOfficeInfo, ct);

        protected override Task<FindBetterValueReturn> OnFindBetterValueOnNonTicketingPccAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, book, instance, pricing, conditions, pricingOfficeInfo, ct);

        protected override Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, book, pricing, conditions, pricingOfficeInfo, null, instance, ct);

        protected override Task<FindBetterValueReturn> OptimizationEvaluationAsync(DataContext context, GdsBooking book, SchemeInstance instance,
            GdsBookingOptimizationData data, GdsCombinedPricing pricing, GdsOfficeInfo pricingOfficeInfo, FindBetterValueConditions conditions, CancellationToken ct)
            => FindBetterValueAsync(context, book, instance, pricing, conditions, pricingOfficeInfo, ct);

        #endregion
    }
}
