/*
 * Turns Sabre NDC reprice and order-based reshop responses into GdsEvaluation arrays, and sends
 * the reshop shop, reshop price and order exchange requests through the rest client from
 * GetOrCreateRestClient. Both response processors follow the same path. They take the first
 * parseable offer expiration as the price guarantee and map datalist passenger ids to type codes.
 * They then group each offer item's passengers by resolved pax type, sum the total, base and tax
 * amounts with AddMoney, and build one evaluation per group. PCC, ticketing dates and pax indexes
 * come from the existing fixed PQs. NdcReshopShopEvaluationsAsync chains the reshop call into
 * ProcessReshopShopResponse.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.API.Internal;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds
{
    public partial class SabreNdcSession
    {
        /// <summary>
        /// Translates a Sabre NDC RepriceOrderResponse into the domain-side
        /// GdsEvaluations that the Repricer / revalidate flow consumes.
        /// Pax-type inference prefers the priced type code on the offer items, with
        /// a fallback to the datalist passengers in case the priced code is
        /// not populated.
        /// </summary>
        internal GdsEvaluation[] ProcessRepriceOrderResponse( webservices.sabre.ndc.Request.RepriceOrderResponse response, GdsFixedPQ[] existingPqs, DateTime utcNow, out DateTime? newGuaranteeUtc )
        {
            // The out value must be assigned before any return path; it stays null when no offer
            // carries a parseable expiration.
            newGuaranteeUtc = null;

            var body = response?.Response;
            // Only an explicit true for HasSamePrice exits early, while null or false continues; a
            // null response or body also yields null, so callers must read null as nothing to
            // evaluate.
            if ( body is null || body.HasSamePrice == true )
            {
                // Sabre echoed the same price back — nothing to evaluate.
                return null;
            }

            var offers = body.Offers;
            // An empty Offers array is handled the same as a missing one.
            if ( offers == null || offers.Length == 0 )
            {
                return null;
            }

            var datalist = body.Datalists;
            // The first offer whose expiration parses wins. For example, if offer one has a blank
            // expiration and offer two a valid one, offer two's value becomes the guarantee for
            // every evaluation built below, including offer one's.
            foreach ( var offer in offers )
            {
                if ( TryParseUtcDateTime( offer.OfferExpirationDateTime, out var guaranteeUtc ) )
                {
                    newGuaranteeUtc = guaranteeUtc;
                    break;
                }
            }

            // Passengers with empty ids are left out, and duplicate PassengerId values make
            // ToDictionary throw. A missing datalist or passenger list gives an empty map, so the
            // datalist fallback in ResolvePaxType never matches.
            var paxInfoByRef = datalist?.Passengers?
                .Where( p => !string.IsNullOrEmpty( p.PassengerId ) )
                .ToDictionary( p => p.PassengerId, p => p.TypeCode ) ?? new Dictionary<string, string>();

            var output = new List<GdsEvaluation>();
            // Only the first fixed PQ supplies PCC, carrier, segments and ticketing data. An empty
            // array leaves fixedPq null, so PCC falls back to CurrentPCC, carrier and ticketing
            // fields become null and segments are empty. A null existingPqs makes FirstOrDefault
            // throw.
            var fixedPq = existingPqs.FirstOrDefault();
            // The reprice path reuses the existing PQ's segment descriptors and reads no segments
            // from the response.
            var segmentDescriptors = fixedPq?.FlightSegmentValuedDescriptors ?? System.Array.Empty<FlightSegmentValuedDescriptor>();
            var pcc = fixedPq?.PCC ?? CurrentPCC;
            var carrier = fixedPq?.CarrierCode;
            var gdsType = GDSType;

            foreach ( var offer in offers )
            {
                // An offer without items produces no evaluations, though its expiration may
                // already have set the guarantee above.
                if ( offer.OfferItems == null || offer.OfferItems.Length == 0 )
                {
                    continue;
                }

                var ownerCarrier = !string.IsNullOrEmpty( offer.OwnerCode ) ? offer.OwnerCode.Left( 2 ) : null;
                // The id is the owner prefix and the offer id joined by a pipe. With an empty
                // OwnerCode, ownerCarrier is null and the concatenation yields "|X" for OfferId X;
                // with an empty OfferId the id is null.
                var reshopOfferId = !string.IsNullOrEmpty( offer.OfferId ) ? ownerCarrier + "|" + offer.OfferId : null;

                foreach ( var item in offer.OfferItems )
                {
                    if ( item.Passengers == null || item.Passengers.Length == 0 )
                    {
                        continue;
                    }

                    // Passengers of the same pax type are aggregated into a single evaluation.
                    var byPaxType = item.Passengers
                        .GroupBy( p => ResolvePaxType( p, paxInfoByRef ) )
                        .ToList();

                    foreach ( var group in byPaxType )
                    {
                        var paxType = group.Key;
                        // A null key from ResolvePaxType (no priced code and no datalist match)
                        // drops those passengers from the output.
                        if ( string.IsNullOrEmpty( paxType ) )
                        {
                            continue;
                        }

                        MoneyValue totalAccumulator = null;
                        MoneyValue baseAccumulator = null;
                        MoneyValue taxAccumulator = null;
                        foreach ( var pax in group )
                        {
                            // A passenger without its own Price uses the item price, so that price
                            // is added once per such passenger. For example, two ADT passengers
                            // without own prices on an item totalling 100 sum to 200.
                            var price = pax.Price ?? item.Price;
                            if ( price is null )
                            {
                                continue;
                            }

                            // The three sums are kept apart; an amount missing for every passenger
                            // leaves its accumulator null.
                            totalAccumulator = AddMoney( totalAccumulator, price.TotalAmount );
                            baseAccumulator = AddMoney( baseAccumulator, price.BaseAmount );
                            taxAccumulator = AddMoney( taxAccumulator, price.TaxSummary?.TotalTaxAmount );
                        }

                        // Collects the pax indexes of every fixed PQ whose PaxType matches
                        // case-insensitively. For example, ADT PQs with indexes 1,2 and 2,3 give
                        // 1,2,3; null PaxIndexes count as empty.
                        var matchingPaxIndexes = existingPqs
                            .Where( pq => string.Equals( pq.PaxType, paxType, StringComparison.OrdinalIgnoreCase ) )
                            .SelectMany( pq => pq.PaxIndexes ?? Enumerable.Empty<string>() )
                            .Distinct()
                            .ToList();

                        // OfferId "O1" with OfferItemId "I1" gives "O1|I1". If either is empty the
                        // source is "reprice|ADT" for pax type ADT, so several items can share one
                        // fallback source.
                        var infoSource = !string.IsNullOrEmpty( offer.OfferId ) && !string.IsNullOrEmpty( item.OfferItemId )
                            ? offer.OfferId + "|" + item.OfferItemId
                            : "reprice|" + paxType;

                        try
                        {
                            // The base sum goes to totalFareAmount and the tax sum to
                            // currentTaxAmount, while totalTaxAmount stays null; timeLimit and
                            // timestamp both take the supplied utcNow.
                            var gdsEval = new GdsEvaluation(
                                dataFabricId: 0,
                                infoSource: infoSource,
                                gds: gdsType,
                                pcc: pcc,
                                partition: null,
                                carrier: carrier,
                                isPublished: false,
                                timeLimit: utcNow,
                                timestamp: utcNow,
                                paxType: paxType,
                                paxInfo: matchingPaxIndexes,
                                segments: segmentDescriptors,
                                totalFareAmount: baseAccumulator,
                                totalTaxAmount: null,
                                currentTaxAmount: taxAccumulator,
                                totalAmount: totalAccumulator,
                                lastTicketingDate: fixedPq?.LastTicketingDate,
                                lastTicketingNote: fixedPq?.LastTicketingNote );

                            gdsEval.NdcReshopOfferId = reshopOfferId;
                            // The guarantee is only assigned when one was parsed, so otherwise the
                            // property keeps what the constructor set.
                            if ( newGuaranteeUtc.HasValue )
                            {
                                gdsEval.NdcPriceGuaranteeUtc = newGuaranteeUtc;
                            }

                            output.Add( gdsEval );
                        }
                        catch ( Exception ex )
                        {
                            // A failure for one group is logged and skipped; the remaining groups
                            // and offers are still processed.
                            _repriceLogger.Warning(
                                ex,
                                "ProcessRepriceOrderResponse: failed to build GdsEvaluation for paxType={PaxType}, offerId={OfferId}",
                                paxType,
                                offer.OfferId );
                        }
                    }
                }
            }

            // An empty result is returned as null, matching the early exits above.
            return output.Count > 0 ? output.ToArray() : null;
        }

        /// <summary>
        /// Resolves the priced passenger type code.
        /// PricedTypeCode is preferred, with the datalist passenger type code
        /// as a fallback.
        /// </summary>
        private static string ResolvePaxType( webservices.sabre.ndc.Request.RepriceOfferItemPassenger pax, IReadOnlyDictionary<string, string> paxInfoByRef )
        {
            // The priced code wins even when the datalist type differs; for example,
            // PricedTypeCode "CNN" with datalist type "CHD" returns "CNN".
            if ( !string.IsNullOrEmpty( pax.PricedTypeCode ) )
            {
                return pax.PricedTypeCode;
            }

            // Both the passenger reference and the datalist type it maps to must be non-empty for
            // the fallback to apply.
            if ( !string.IsNullOrEmpty( pax.PassengerRef )
                 && paxInfoByRef.TryGetValue( pax.PassengerRef, out var fromDatalist )
                 && !string.IsNullOrEmpty( fromDatalist ) )
            {
                return fromDatalist;
            }

            // Returning null makes the caller skip this passenger's group entirely.
            return null;
        }

        /// <summary>Sums a per-passenger reprice amount into the running total. The addend's currency is preferred, falling back to the accumulator's.</summary>
        private static MoneyValue AddMoney( MoneyValue accumulator, webservices.sabre.ndc.Request.RepriceAmount addend )
        {
            // A missing addend leaves the running total as it is, including a null total.
            if ( addend is null )
            {
                return accumulator;
            }

            var next = new MoneyValue( addend.Amount, addend.CurrencyCode );
            // The first usable amount replaces a null accumulator or one without an amount, and
            // its currency starts the total.
            if ( accumulator == null || !accumulator.Amount.HasValue )
            {
                return next;
            }

            // An addend without an amount counts as zero. For example, 100 USD plus an addend of
            // 50 with no currency gives 150 USD. Currencies are not compared, so differing
            // currencies are summed as plain numbers.
            var sum = accumulator.Amount.GetValueOrDefault() + next.Amount.GetValueOrDefault();
            return new MoneyValue( sum, next.Currency ?? accumulator.Currency );
        }

        /// <summary>Parses Sabre's offer expiration timestamp into a UTC <see cref="DateTime"/>. Returns false on any parse failure.</summary>
        private static bool TryParseUtcDateTime( string value, out DateTime result )
        {
            // MinValue is what the caller receives whenever the method returns false.
            result = DateTime.MinValue;
            if ( string.IsNullOrWhiteSpace( value ) )
            {
                return false;
            }
            // A null provider applies the current culture's formats. AssumeUniversal treats a
            // string without an offset as UTC, and AdjustToUniversal converts one with an offset,
            // so 10:00+02:00 becomes 08:00 UTC.
            return DateTime.TryParse( value, null, System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal, out result );
        }

        /// <summary>
        /// Calls the Sabre NDC Order-Based Reshop for the supplied order with the
        /// supplied origin-destinations. Callers typically
        /// prefer <see cref="NdcReshopShopEvaluationsAsync"/> because it converts
        /// the raw transport response into domain-side GdsEvaluations.
        /// </summary>
        public async Task<webservices.sabre.ndc.Request.ReshopShopResponse> NdcReshopShopAsync( DataContext context, string orderId, IEnumerable<(string DepartureCode, string DepartureDate, string ArrivalCode)> originDestinations, CancellationToken ct )
        {
            // Because the method is async, these exceptions are stored on the returned task and
            // surface when it is awaited.
            if ( string.IsNullOrWhiteSpace( orderId ) )
                throw new ArgumentException( "OrderId is required.", nameof( orderId ) );
            if ( originDestinations == null )
                throw new ArgumentNullException( nameof( originDestinations ) );

            var restClient = GetOrCreateRestClient();

            var func = new Function.ReshopShopOrderFunction( restClient )
                .ForOrderId( orderId );

            var added = 0;
            // Entries with any blank field are skipped silently; only the ones passed to the
            // builder are counted.
            foreach ( var od in originDestinations )
            {
                if ( string.IsNullOrWhiteSpace( od.DepartureCode )
                     || string.IsNullOrWhiteSpace( od.DepartureDate )
                     || string.IsNullOrWhiteSpace( od.ArrivalCode ) )
                {
                    continue;
                }
                func.WithOriginDestination( od.DepartureCode, od.DepartureDate, od.ArrivalCode );
                added++;
            }

            // Throws when the sequence was empty or every entry had a blank field.
            if ( added == 0 )
                throw new ArgumentException( "At least one valid origin-destination (DepartureCode, DepartureDate, ArrivalCode) is required.", nameof( originDestinations ) );

            return await func.ExecuteAsync( ct ).ConfigureAwait( false );
        }

        /// <summary>
        /// Executes the Sabre NDC Order-Based Reshop and projects the response
        /// onto the domain-side GdsEvaluation shape.
        /// </summary>
        public async Task<GdsEvaluation[]> NdcReshopShopEvaluationsAsync( DataContext context, string orderId, GdsFixedPQ[] existingPqs, IEnumerable<(string DepartureCode, string DepartureDate, string ArrivalCode)> originDestinations, CancellationToken ct )
        {
            // Validation errors and transport failures from the raw call propagate unchanged to
            // the caller.
            var response = await NdcReshopShopAsync( context, orderId, originDestinations, ct ).ConfigureAwait( false );

            // A null response, a null body or an empty Offers array yields null without any
            // processing.
            if ( response?.Response?.Offers is not { Length: > 0 } )
                return null;

            // The timestamp comes from UnitTestHelpers.UtcNow. The parsed guarantee is discarded
            // here, but it is still stamped on each evaluation.
            return ProcessReshopShopResponse( response, existingPqs, UnitTestHelpers.UtcNow, out _ );
        }

        /// <summary>
        /// Prices the supplied offer through the Sabre NDC reshop price function
        /// and returns the raw <see cref="webservices.sabre.ndc.Request.ReshopShopResponse"/>.
        /// </summary>
        public async Task<webservices.sabre.ndc.Request.ReshopShopResponse> NdcReshopPriceAsync( DataContext context, string offerId, CancellationToken ct )
        {
            // Only the offer id is checked before the request is built and sent.
            if ( string.IsNullOrWhiteSpace( offerId ) )
                throw new ArgumentException( "OfferId is required.", nameof( offerId ) );

            var restClient = GetOrCreateRestClient();

            var func = new Function.ReshopPriceFunction( restClient )
                .ForOfferId( offerId );

            return await func.ExecuteAsync( ct ).ConfigureAwait( false );
        }

        /// <summary>
        /// Executes an NDC order change for the supplied order. The selected
        /// reshop offer and the individual offer item ids identify the
        /// alternative to move the booking to. The raw <see cref="webservices.sabre.ndc.Response.OrderChangeResponse"/>
        /// is returned to the caller.
        /// </summary>
        public async Task<webservices.sabre.ndc.Response.OrderChangeResponse> NdcExchangeOrderAsync( DataContext context, string orderId, string offerId, string[] selectedOfferItemIds, CancellationToken ct )
        {
            if ( string.IsNullOrWhiteSpace( orderId ) )
                throw new ArgumentException( "OrderId is required.", nameof( orderId ) );
            if ( string.IsNullOrWhiteSpace( offerId ) )
                throw new ArgumentException( "OfferId is required.", nameof( offerId ) );
            // A null or empty item list is rejected before any request is built.
            if ( selectedOfferItemIds == null || selectedOfferItemIds.Length == 0 )
                throw new ArgumentException( "At least one selectedOfferItemId is required.", nameof( selectedOfferItemIds ) );

            var restClient = GetOrCreateRestClient();

            // The builder is given the order id first, then the chosen offer with its selected
            // item ids.
            var func = new Function.OrderExchangeFunction( restClient )
                .ForOrderId( orderId )
                .WithOffer( offerId, selectedOfferItemIds );

            return await func.ExecuteAsync( ct ).ConfigureAwait( false );
        }

        /// <summary>
        /// Transforms a Sabre NDC Order-Based Reshop response into domain
        /// GdsEvaluations. Mirrors the per-passenger aggregation pattern of
        /// <see cref="ProcessRepriceOrderResponse"/> but reads the reshop
        /// response shape (<see cref="webservices.sabre.ndc.Request.ReshopShopResponse"/>).
        /// Output evaluations have their <c>NdcReshopOfferId</c> field set.
        /// </summary>
        internal GdsEvaluation[] ProcessReshopShopResponse( webservices.sabre.ndc.Request.ReshopShopResponse response, GdsFixedPQ[] existingPqs, DateTime utcNow, out DateTime? newGuaranteeUtc )
        {
            newGuaranteeUtc = null;

            var body = response?.Response;
            var offers = body?.Offers;
            // Unlike the reprice path, no same-price check is made; only missing or empty Offers
            // return null.
            if ( offers is not { Length: > 0 } )
            {
                return null;
            }

            // The reshop response exposes its datalist as DataList, and it supplies both passenger
            // types and segments here.
            var datalist = body?.DataList;
            foreach ( var offer in offers )
            {
                if ( TryParseUtcDateTime( offer.OfferExpirationDateTime, out var guaranteeUtc ) )
                {
                    newGuaranteeUtc = guaranteeUtc;
                    break;
                }
            }

            var paxInfoByRef = datalist?.Passengers?
                .Where( p => !string.IsNullOrEmpty( p.PassengerId ) )
                .ToDictionary( p => p.PassengerId, p => p.TypeCode ) ?? new Dictionary<string, string>();

            // Segments are built once from the response and the same array is shared by every
            // evaluation.
            var segmentDescriptors = BuildReshopSegmentDescriptors( datalist?.Segments );

            var fixedPq = existingPqs.FirstOrDefault();
            var pcc = fixedPq?.PCC ?? CurrentPCC;
            var gdsType = GDSType;

            var output = new List<GdsEvaluation>();
            foreach ( var offer in offers )
            {
                if ( offer.OfferItems is not { Length: > 0 } )
                {
                    continue;
                }

                var ownerCarrier = !string.IsNullOrEmpty( offer.OwnerCode ) ? offer.OwnerCode.Left( 2 ) : null;
                var reshopOfferId = !string.IsNullOrEmpty( offer.OfferId ) ? ownerCarrier + "|" + offer.OfferId : null;
                // The ticketing carrier takes the owner code prefix when present, else the first
                // PQ's carrier, so it can differ per offer, unlike the reprice path.
                var ticketingCarrier = !string.IsNullOrEmpty( offer.OwnerCode ) ? offer.OwnerCode.Left( 2 ) : fixedPq?.CarrierCode;

                foreach ( var item in offer.OfferItems )
                {
                    if ( item.Passengers is not { Length: > 0 } )
                    {
                        continue;
                    }

                    // ResolveReshopPaxType never returns an empty value, so every passenger lands
                    // in some group.
                    var byPaxType = item.Passengers
                        .GroupBy( p => ResolveReshopPaxType( p, paxInfoByRef ) )
                        .ToList();

                    foreach ( var group in byPaxType )
                    {
                        var paxType = group.Key;
                        if ( string.IsNullOrEmpty( paxType ) )
                        {
                            continue;
                        }

                        MoneyValue totalAccumulator = null;
                        MoneyValue baseAccumulator = null;
                        MoneyValue taxAccumulator = null;
                        foreach ( var pax in group )
                        {
                            // As in reprice, a passenger without its own price adds the item price
                            // once per such passenger.
                            var price = pax.Price ?? item.Price;
                            if ( price is null )
                            {
                                continue;
                            }

                            totalAccumulator = AddMoney( totalAccumulator, price.TotalAmount );
                            baseAccumulator = AddMoney( baseAccumulator, price.BaseAmount );
                            taxAccumulator = AddMoney( taxAccumulator, price.TaxSummary?.TotalTaxAmount );
                        }

                        var matchingPaxIndexes = existingPqs
                            .Where( pq => string.Equals( pq.PaxType, paxType, StringComparison.OrdinalIgnoreCase ) )
                            .SelectMany( pq => pq.PaxIndexes ?? Enumerable.Empty<string>() )
                            .Distinct()
                            .ToList();

                        // The fallback source uses the "reshop|" prefix, e.g. "reshop|ADT" when
                        // the offer or item id is empty.
                        var infoSource = !string.IsNullOrEmpty( offer.OfferId ) && !string.IsNullOrEmpty( item.OfferItemId )
                            ? offer.OfferId + "|" + item.OfferItemId
                            : "reshop|" + paxType;

                        try
                        {
                            var gdsEval = new GdsEvaluation(
                                dataFabricId: 0,
                                infoSource: infoSource,
                                gds: gdsType,
                                pcc: pcc,
                                partition: null,
                                carrier: ticketingCarrier,
                                isPublished: false,
                                timeLimit: utcNow,
                                timestamp: utcNow,
                                paxType: paxType,
                                paxInfo: matchingPaxIndexes,
                                segments: segmentDescriptors,
                                totalFareAmount: baseAccumulator,
                                totalTaxAmount: null,
                                currentTaxAmount: taxAccumulator,
                                totalAmount: totalAccumulator,
                                lastTicketingDate: fixedPq?.LastTicketingDate,
                                lastTicketingNote: fixedPq?.LastTicketingNote );

                            // Every evaluation from the same offer shares this owner-prefixed
                            // offer id.
                            gdsEval.NdcReshopOfferId = reshopOfferId;
                            if ( newGuaranteeUtc.HasValue )
                            {
                                gdsEval.NdcPriceGuaranteeUtc = newGuaranteeUtc;
                            }

                            output.Add( gdsEval );
                        }
                        catch ( Exception ex )
                        {
                            // A failed group is logged under the reshop logger and skipped; the
                            // others continue.
                            _reshopLogger.Warning(
                                ex,
                                "ProcessReshopShopResponse: failed to build GdsEvaluation for paxType={PaxType}, offerId={OfferId}",
                                paxType,
                                offer.OfferId );
                        }
                    }
                }
            }

            return output.Count > 0 ? output.ToArray() : null;
        }

        /// <summary>
        /// Resolves the priced passenger type code.
        /// <c>PricedTypeCode</c> is preferred, with the datalist passenger type
        /// code as a fallback. Defaults to <c>ADT</c> when neither is present.
        /// </summary>
        private static string ResolveReshopPaxType( webservices.sabre.ndc.Request.ReshopOfferItemPassenger pax, IReadOnlyDictionary<string, string> paxInfoByRef )
        {
            if ( !string.IsNullOrEmpty( pax.PricedTypeCode ) )
            {
                return pax.PricedTypeCode;
            }

            if ( !string.IsNullOrEmpty( pax.PassengerRefId )
                 && paxInfoByRef.TryGetValue( pax.PassengerRefId, out var fromDatalist )
                 && !string.IsNullOrEmpty( fromDatalist ) )
            {
                return fromDatalist;
            }

            // Passengers with no priced code and no datalist match are treated as ADT and summed
            // into any ADT group of the same item.
            return "ADT";
        }

        /// <summary>Sums a per-passenger reshop amount into the running total. The addend's currency is preferred, falling back to the accumulator's.</summary>
        private static MoneyValue AddMoney( MoneyValue accumulator, webservices.sabre.ndc.Request.ReshopAmount addend )
        {
            if ( addend is null )
            {
                return accumulator;
            }

            // Same rules as the reprice overload: the first usable amount seeds the total, a
            // missing addend amount counts as zero, and the addend's currency is kept.
            var next = new MoneyValue( addend.Amount, addend.CurrencyCode );
            if ( accumulator == null || !accumulator.Amount.HasValue )
            {
                return next;
            }

            var sum = accumulator.Amount.GetValueOrDefault() + next.Amount.GetValueOrDefault();
            return new MoneyValue( sum, next.Currency ?? accumulator.Currency );
        }

        /// <summary>
        /// Projects the Sabre NDC reshop <c>DataList/Segments</c> entries onto
        /// the domain-side <see cref="FlightSegmentValuedDescriptor"/> shape used
        /// by <see cref="GdsEvaluation"/>. The same descriptors are applied to
        /// every output GdsEvaluation.
        /// </summary>
        private static FlightSegmentValuedDescriptor[] BuildReshopSegmentDescriptors( webservices.sabre.ndc.Request.ReshopSegment[] segments )
        {
            // Null or empty input gives an empty array, never null.
            if ( segments is not { Length: > 0 } )
            {
                return System.Array.Empty<FlightSegmentValuedDescriptor>();
            }

            var list = new List<FlightSegmentValuedDescriptor>();
            for ( var i = 0; i < segments.Length; i++ )
            {
                var seg = segments[ i ];
                // A null segment yields null airport codes and is skipped by the check below, so
                // seg is non-null past it.
                var dep = seg?.Departure;
                var arr = seg?.Arrival;
                var fromApc = dep?.AirportCode;
                var toApc = arr?.AirportCode;
                if ( string.IsNullOrWhiteSpace( fromApc ) || string.IsNullOrWhiteSpace( toApc ) )
                {
                    continue;
                }

                // Falls back to DateTime.MinValue when the departure time cannot be parsed.
                var depDate = DateTime.MinValue;
                // Unlike TryParseUtcDateTime this uses InvariantCulture; "10:00:00+02:00" becomes
                // 08:00 UTC, and a value without an offset is taken as UTC.
                if ( !string.IsNullOrWhiteSpace( dep?.DepartureDateTime )
                     && DateTime.TryParse(
                         dep.DepartureDateTime,
                         System.Globalization.CultureInfo.InvariantCulture,
                         System.Globalization.DateTimeStyles.AdjustToUniversal | System.Globalization.DateTimeStyles.AssumeUniversal,
                         out var parsed ) )
                {
                    depDate = parsed;
                }

                // SegmentId "3" gives 3. A non-numeric or missing id uses the 1-based position,
                // e.g. index 0 gives 1, so a fallback id can equal a parsed one.
                var id = int.TryParse( seg.SegmentId, out var parsedId ) ? parsedId : i + 1;
                var marketingCarrier = seg.MarketingAirline?.Code;
                list.Add( new FlightSegmentValuedDescriptor(
                    id: id,
                    fromApc: fromApc,
                    toApc: toApc,
                    marketingCarrier: marketingCarrier,
                    flightNumber: seg.MarketingAirline?.FlightNumber,
                    departureDate: depDate ) );
            }

            // The list is empty only when every segment lacked an airport code.
            return list.Count > 0 ? list.ToArray() : System.Array.Empty<FlightSegmentValuedDescriptor>();
        }
    }
}
