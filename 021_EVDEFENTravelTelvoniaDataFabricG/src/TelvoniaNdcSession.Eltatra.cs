/*
 * Adds to TelvoniaNdcSession the NDC calls that shop, price and reshop orders and read their
 * extras: offer pricing with and without upsell, the cancelation quote, the flight-specific
 * reshop, seat maps, optional services and air shopping. Each public method builds one NDC
 * function object on this session and awaits its reply. When the reply is null, it throws an
 * ApplicationExceptionMultiline that carries LastAnalyzedError. Otherwise it maps the reply's
 * Items and data lists into a plain result object. Amounts become MoneyValue through a
 * MoneyValueExNdc built from the reply's currency metadata, and reference lists are split with
 * SplitToArray and matched by key. Methods that start from a PNR first read the booking and
 * require its NdcOrderId.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession
{
    /// <summary>
    /// Prices the chosen offers of a shopping response and returns the first priced offer with its
    /// items (passengers, their type and count, mandatory flag and total). Null when the reply
    /// holds no priced offer.
    /// </summary>
    public async Task<NdcOfferPriceResult> NdcOfferPriceAsync(DataContext context, string responseId,
        (string OfferId, string Owner, NdcOfferItemPaxes[] PaxRefs)[] combiOffers, GdsPassenger[] paxes, CancellationToken ct)
    {
        var func = new NdcOfferPriceFunction(this);
        // A plain pricing call, sent with no upsell flag and no card id.
        var rs = await func.NdcOfferPriceAsync(context, responseId, combiOffers, paxes, ct).ConfigureAwait(false);
        if (rs == null)
            throw new ApplicationExceptionMultiline($"NdcOfferPriceAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");

        // Only the first priced offer is read; any other offer in Items is ignored here.
        var offer = rs.Items?.OfType<OfferPriceRSPricedOffer>().FirstOrDefault();
        if (offer == null)
            return null;
        return new NdcOfferPriceResult
        {
            ResponseID = rs.Items.OfType<ShoppingResponseID5>().FirstOrDefault()?.ResponseID?.Value ?? responseId,
            OfferID = offer.OfferID,
            Owner = offer.Owner,
            OfferItems = OfferPriceRSOfferItems(rs, offer.OfferItem),
        };
    }

    /// <summary>
    /// Prices the chosen offers asking for the upsell fares too: every offer of the reply (the
    /// priced one first, then the other offers) with its total, items and, per fare component
    /// price class, the brand with its description lines. Null when the reply holds no offer.
    /// </summary>
    public async Task<NdcOfferPriceUpsellResult> NdcOfferPriceUpsellAsync(DataContext context, string responseId,
        (string OfferId, string Owner, NdcOfferItemPaxes[] PaxRefs)[] combiOffers, GdsPassenger[] paxes, CancellationToken ct, string cardId = null)
    {
        var func = new NdcOfferPriceFunction(this);
        // true asks for the upsell fares, and cardId is passed through unchanged.
        var rs = await func.NdcOfferPriceAsync(context, responseId, combiOffers, paxes, ct, true, cardId).ConfigureAwait(false);
        if (rs == null)
            throw new ApplicationExceptionMultiline($"NdcOfferPriceUpsellAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");

        // Lists the priced offers first, then the other offers flattened. Both are cast to
        // OfferType5 so that one projection reads them all. Null Items or null Offer arrays count
        // as empty.
        var rsOffers = (rs.Items ?? Array.Empty<object>()).OfType<OfferPriceRSPricedOffer>()
            .Select(o => (Offer: (OfferType5)o, Items: o.OfferItem))
            .Concat((rs.Items ?? Array.Empty<object>()).OfType<OfferPriceRSOtherOffers>()
                .SelectMany(oo => oo.Offer ?? Array.Empty<OfferPriceRSOtherOffersOffer>())
                .Select(o => (Offer: (OfferType5)o, Items: o.OfferItem)))
            .ToArray();
        if (rsOffers.Length == 0)
            return null;

        // Items is non-null here, since at least one offer was taken from it.
        IDataLists dataLists = rs.Items.OfType<OfferPriceRSDataLists>().FirstOrDefault();
        var segments = dataLists?.FlightSegmentList ?? Array.Empty<IListOfFlightSegmentType>();
        var priceClasses = dataLists?.PriceClassList ?? Array.Empty<IPriceClassTypeT>();

        return new NdcOfferPriceUpsellResult
        {
            ResponseID = rs.Items.OfType<ShoppingResponseID5>().FirstOrDefault()?.ResponseID?.Value ?? responseId,
            Offers = rsOffers.Select(o =>
            {
                // The items are resolved per offer through OfferPriceRSOfferItems, which reads
                // passengers and currency metadata from the whole reply.
                var items = OfferPriceRSOfferItems(rs, o.Items);
                // TotalPrice adds only the non-null item totals, so items of 100.00, 50.00 and
                // null give 150.00. Fare components are grouped by their segment reference list,
                // and only the first of each group is kept, so components for several passengers
                // on the same segments yield one origin-destination.
                return new NdcOfferPriceUpsellResult.Offer
                {
                    OfferID = o.Offer.OfferID,
                    Owner = o.Offer.Owner,
                    TotalPrice = items.Where(i => i.Total != null).Aggregate(MoneyValue.Empty, (sum, i) => sum + i.Total),
                    OfferItems = items,
                    OriginDestinations = (o.Items ?? Array.Empty<OfferItemType5>())
                        .SelectMany(i => i.FareDetail ?? Array.Empty<FareDetailType5>())
                        .SelectMany(fd => fd.FareComponent ?? Array.Empty<FareComponentType5>())
                        .GroupBy(fc => fc.SegmentRefs?.Value)
                        .Select(g => g.First())
                        .Select(fc =>
                        {
                            // A component whose price class is missing from the list leaves the
                            // brand code, name and description null.
                            var pc = priceClasses.FirstOrDefault(p => p.PriceClassID == fc.PriceClassRef);
                            // Segment references not found in the reply's segment list are dropped
                            // before the header is composed. Brand description lines that are null
                            // or blank are left out.
                            var segs = (fc.SegmentRefs?.Value ?? "").SplitToArray()
                                .Select(r => segments.FirstOrDefault(s => s.SegmentKey == r)).Where(s => s != null).ToArray();
                            return new NdcOfferPriceUpsellResult.OriginDestination
                            {
                                // e.g. "FRA-JFK" for the segments FRA-LHR and LHR-JFK of one fare component.
                                ComposedHeader = segs.Length == 0 ? null
                                    : segs[0].Departure?.AirportCode?.Value + "-" + segs[^1].Arrival?.AirportCode?.Value,
                                BrandCode = pc?.Code,
                                BrandName = pc?.Name,
                                BrandDescription = pc?.Descriptions?.Select(d => d?.Text?.Value).Where(t => !string.IsNullOrWhiteSpace(t)).ToArray(),
                            };
                        })
                        .ToArray(),
                };
            }).ToArray(),
        };
    }

    /// <summary>
    /// Asks a cancelation quote for the order of a PNR: its stored price quotes and the optional
    /// services already marked cancelled are sent for deletion. Returns the first reshop offer with
    /// one refund line per deleted order item (original, penalty and reshop-due amounts) and their
    /// totals. A booking with tickets or EMDs is a refund, otherwise a delete. Null when the reply
    /// holds no offer.
    /// </summary>
    public async Task<OrderReshopForRefundResult> NdcOrderReshopForCancelationAsync(DataContext context, string pnr, string pcc, CancellationToken ct)
    {
        GdsBooking book;
        // The cache and backend hints are set inside the DataContextSave scope, only for the
        // booking read.
        using (new DataContextSave(context))
        {
            context.CacheUse = CacheUseHint.SkipDataQueryResults;
            context.BackendHints = BackendHintEnum.BackendIsCaseSensitive;
            book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC).ConfigureAwait(false);
        }
        // A booking whose sync ended in error is treated like a missing one. The pcc argument
        // appears only in this message, while the read itself uses CurrentPCC.
        if (book == null || book.SyncState == SyncStateEnum.Error)
            throw new ApplicationException($"Cannot retrieve PNR {pnr} (PCC {pcc ?? CurrentPCC}) from GDS, Error: {LastCommandError}");
        var orderId = book.NdcOrderId;
        if (string.IsNullOrWhiteSpace(orderId))
            throw new ApplicationException("Booking with PNR " + pnr + " has no NdcOrderId");

        // The items to delete are the tattoos of the stored price quotes plus those of the
        // cancelled optional services, with blank tattoos dropped. For example, PQs "1" and "2"
        // plus one cancelled service "7" send three items.
        var storedPQs = book.GetLastPQs(context, false) ?? Array.Empty<GdsFixedPQ>();
        var cancelledServices = (book.GetOptionalServices(context, false, true) ?? Array.Empty<GdsOptionalService>())
            .Where(svc => svc.Status == GdsOptionalServiceStatusEnum.Cancelled);
        var itemsToDelete = storedPQs.Select(pq => pq.Tattoo).Concat(cancelledServices.Select(svc => svc.Tattoo))
            .Where(t => !string.IsNullOrWhiteSpace(t)).ToArray();

        var func = new NdcExpOrderReshopFunction(this);
        var reshopRS = await func.NdcOrderReshopForCancelationAsync(context, orderId, itemsToDelete, false, ct).ConfigureAwait(false);
        if (reshopRS == null)
            throw new ApplicationExceptionMultiline($"NdcOrderReshopForCancelationAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");

        var response = GetOrderReshopResponse(reshopRS);
        // Only the first reshop offer is used. A null response, or one with no reshop offers,
        // returns null.
        var offer = (response?.Item as OrderReshopRSResponseReshopOffers)?.ReshopOffer?.FirstOrDefault();
        if (offer == null)
            return null;

        // response is non-null here, because the offer was read from it.
        IDataLists dataLists = response.DataLists;
        var passengers = dataLists?.PassengerList ?? Array.Empty<IPassengerType>();
        // Currency metadata is gathered from Metadata.Other. When there is none, the helper gets
        // an empty array.
        var currencyMetadatas = response.Metadata?.Other?
            .Select(o => o?.Item).OfType<ICurrencyMetadatas>()
            .Where(m => m.CurrencyMetadata != null).SelectMany(m => m.CurrencyMetadata);
        var mvHelper = new MoneyValueExNdc(currencyMetadatas ?? Array.Empty<ICurrencyMetadataType>());

        var refundItems = (offer.DeleteOfferItem ?? Array.Empty<OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItem>()).Select(d =>
        {
            var original = d.OriginalOrderItem;
            // The item id is the original order item id, falling back to the offer item id. It
            // also links the item to the stored PQ with the same tattoo.
            var itemId = original?.OrderItemID ?? d.OfferItemID;
            var storedPQ = storedPQs.FirstOrDefault(pq => pq.Tattoo == itemId);
            // Passenger refs come from the fare details, without duplicates. Only when there are
            // none are they taken from the matching stored PQ. PaxType is the PTC of the first
            // listed passenger among them, and PaxQuantity is their count, so "PAX1 PAX2" gives 2.
            var paxRefs = (original?.FareDetail ?? Array.Empty<FareDetailType14>())
                .SelectMany(fd => (fd?.PassengerRefs?.Value ?? "").SplitToArray()).Distinct().ToArray();
            if (paxRefs.Length == 0)
                paxRefs = storedPQ?.PaxIndexes?.ToArray() ?? Array.Empty<string>();
            // ReshopDue holds either a by-airline or a by-passenger item. Each cast below matches
            // one of them and leaves the other amount null.
            var reshopDue = d.ReshopDue;
            return new OrderReshopForRefundResult.RefundItem
            {
                OfferItemID = itemId,
                PaxRefs = paxRefs,
                PqTattoo = storedPQ?.Tattoo,
                PaxType = passengers.Where(p => paxRefs.Contains(p.PassengerID)).Select(p => p.PTC).FirstOrDefault(),
                PaxQuantity = paxRefs.Length,
                OriginalBaseItemTotal = mvHelper.FromICurrencyAmountOptType(original?.TotalPriceDetail?.BaseAmount),
                OriginalTaxesItemTotal = mvHelper.FromICurrencyAmountOptType(((ITaxDetailType)original?.TotalPriceDetail?.Taxes)?.Total),
                PenaltyAmountItemTotal = mvHelper.FromICurrencyAmountOptType(d.PenaltyAmount?.Total),
                ReshopDueByAirlineItemTotal = mvHelper.FromICurrencyAmountOptType((reshopDue?.Item as OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItemReshopDueByAirline)?.Total),
                ReshopDueByPassengerItemTotal = mvHelper.FromICurrencyAmountOptType((reshopDue?.Item as OrderReshopRSResponseReshopOffersReshopOfferDeleteOfferItemReshopDueByPassenger)?.Total),
                ReshopDueTaxesItemTotal = mvHelper.FromICurrencyAmountOptType(((ITaxDetailType)reshopDue?.Taxes)?.Total),
            };
        }).ToArray();

        // Sum skips null amounts, so when every item is null the total is MoneyValue.Empty.
        MoneyValue Sum(Func<OrderReshopForRefundResult.RefundItem, MoneyValue> amount) =>
            refundItems.Select(amount).Where(m => m != null).Aggregate(MoneyValue.Empty, (sum, m) => sum + m);

        // Any ticket or EMD on the booking makes the quote a refund. Without them it is a delete.
        var gdsTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
        var gdsEmds = await book.GetEmdsAsync(context, ct, false).ConfigureAwait(false);
        var isPaid = gdsTickets?.Length > 0 || gdsEmds?.Length > 0;

        // IsVoid is always false here, and IsDelete and IsRefund are always opposite.
        var result = new OrderReshopForRefundResult
        {
            OrderID = orderId,
            ShoppingResponseID = response.ReShoppingResponseID?.ResponseID?.Value,
            OfferID = offer.OfferID,
            OwnerID = offer.Owner,
            IsVoid = false,
            IsDelete = !isPaid,
            IsRefund = isPaid,
            RefundItems = refundItems,
            OriginalBaseFareTotal = Sum(i => i.OriginalBaseItemTotal),
            OriginalTaxesTotal = Sum(i => i.OriginalTaxesItemTotal),
            PenaltyAmountTotal = Sum(i => i.PenaltyAmountItemTotal),
            ReshopDueByAirlineTotal = Sum(i => i.ReshopDueByAirlineItemTotal),
            ReshopDueByPassengerTotal = Sum(i => i.ReshopDueByPassengerItemTotal),
            ReshopDueTaxesTotal = Sum(i => i.ReshopDueTaxesItemTotal),
        };
        if (result.IsRefund)
        {
            // What the airline owes comes back to the customer; the rest of the original total is
            // kept, e.g. 500.00 paid with 420.00 due by the airline gives 80.00 deducted.
            result.ToBeRefundedTotal = result.ReshopDueByAirlineTotal;
            result.ToBeDeductedTotal = result.OriginalGrandTotal - result.ReshopDueByAirlineTotal;
        }
        else
        {
            // Nothing was paid, so nothing is refunded or deducted.
            result.ToBeRefundedTotal = result.ToBeDeductedTotal = MoneyValue.Empty;
        }
        return result;
    }

    /// <summary>
    /// The seat maps of an order: per segment of the reply (its segment key as tattoo) the cabins
    /// with their columns, row range and seats; each seat carries the seat offers (one per
    /// passenger and segment of the offer item it names) with their prices.
    /// </summary>
    public async Task<NdcSeatAvailabilityResult> NdcSeatAvailabilityAsync(DataContext context, string orderId, string owner, GdsPassenger[] paxes, CancellationToken ct)
    {
        // The seat map is asked for by order id and owner, for the given passengers.
        var func = new NdcSeatAvailabilityFunction(this);
        var rs = await func.NdcSeatAvailabilityByOrderIdAsync(context, orderId, owner, paxes, ct).ConfigureAwait(false);
        if (rs == null)
            throw new ApplicationExceptionMultiline($"NdcSeatAvailabilityAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");

        var items = rs.Items ?? Array.Empty<object>();
        // Only the first à-la-carte offer supplies the seat offer items that seats can point to.
        var aLaCarte = items.OfType<SeatAvailabilityRSALaCarteOffer>().FirstOrDefault();
        var currencyMetadatas = items.OfType<SeatAvailResMetadataType>()
            .SelectMany(m => m.Other ?? Array.Empty<SeatAvailResMetadataTypeOtherMetadata>())
            .Select(o => o?.Item).OfType<ICurrencyMetadatas>()
            .Where(m => m.CurrencyMetadata != null).SelectMany(m => m.CurrencyMetadata);
        var mvHelper = new MoneyValueExNdc(currencyMetadatas);
        // Offer items are keyed by their id, and items without an id are skipped. ToDictionary
        // throws if two items share an id.
        var offerItems = (aLaCarte?.ALaCarteOfferItem ?? Array.Empty<SeatAvailabilityRSALaCarteOfferALaCarteOfferItem>())
            .Where(i => i.OfferItemID != null).ToDictionary(i => i.OfferItemID);

        // Builds a seat and attaches the seat offers, which point back to that same seat object.
        NdcSeatAvailabilityResult.Seat ToSeat(int row, SeatAvailabilityRSSeatMapCabinRowSeat s, string segmentRef)
        {
            var seat = new NdcSeatAvailabilityResult.Seat
            {
                Row = row,
                Column = s.Column,
                SeatStatus = s.SeatStatus,
                // NDC seat status "F" is a free seat; a seat without column letter is no seat.
                IsAvailable = string.Equals(s.SeatStatus, "F", StringComparison.OrdinalIgnoreCase),
                IsNoSeat = string.IsNullOrWhiteSpace(s.Column),
                SeatCharacteristics = s.SeatCharacteristics ?? Array.Empty<string>(),
            };
            // A seat reference that names no known offer item is ignored.
            seat.Offers = (s.OfferItemRefs ?? "").SplitToArray()
                .Where(offerItems.ContainsKey).Select(r => offerItems[r])
                .SelectMany(oi =>
                {
                    // An item limited to other segments gives no offers for this seat. An item
                    // with no segment refs, or a seat map without SegmentRef, applies everywhere.
                    // For example, item refs "SEG1 SEG2" give nothing on a SEG3 seat.
                    var segRefs = (oi.Eligibility?.SegmentRefs?.Value ?? "").SplitToArray();
                    if (segRefs.Length > 0 && segmentRef != null && !segRefs.Contains(segmentRef))
                        return Enumerable.Empty<NdcSeatAvailabilityResult.SeatOffer>();
                    // The total is read only when TotalAmount holds a DetailCurrencyPriceType17.
                    // Otherwise it stays null.
                    var total = mvHelper.FromICurrencyAmountOptType((oi.UnitPriceDetail?.TotalAmount?.Item as DetailCurrencyPriceType17)?.Total);
                    // Creates one seat offer per passenger reference, all sharing the item's
                    // total. An item without passenger refs adds none.
                    return (oi.Eligibility?.PassengerRefs?.Value ?? "").SplitToArray().Select(p => new NdcSeatAvailabilityResult.SeatOffer
                    {
                        PassengerTattoo = p,
                        SegmentTattoo = segmentRef,
                        OfferItemID = oi.OfferItemID,
                        Total = total,
                        Seat = seat,
                    });
                }).ToArray();
            return seat;
        }

        return new NdcSeatAvailabilityResult
        {
            ShoppingResponseID = items.OfType<ShoppingResponseID17>().FirstOrDefault()?.ResponseID,
            OfferID = aLaCarte?.OfferID,
            OwnerID = aLaCarte?.Owner,
            SeatMaps = items.OfType<SeatAvailabilityRSSeatMap>().Select((m, index) => new NdcSeatAvailabilityResult.SeatMap
            {
                Segment = new GdsFlightSegment(null, m.SegmentRef, index + 1),
                Cabins = (m.Cabin ?? Array.Empty<SeatAvailabilityRSSeatMapCabin>()).Select(c =>
                {
                    // A row number that does not parse counts as 0.
                    var rows = (c.Row ?? Array.Empty<SeatAvailabilityRSSeatMapCabinRow>())
                        .Select(r => (Number: int.TryParse(r.Number?.Value, out var n) ? n : 0, Row: r)).ToArray();
                    return new NdcSeatAvailabilityResult.SeatCabin
                    {
                        CabinClass = CabinClassEnumHelper.TryParse(c.CabinType?.Code, GdsEnum.Unspecified),
                        Columns = (c.CabinLayout?.Columns ?? Array.Empty<SeatAvailabilityRSSeatMapCabinCabinLayoutColumns>())
                            .Select(col => new NdcSeatAvailabilityResult.SeatCabinColumn { Letter = col.Value, PositionType = col.Position }).ToArray(),
                        FirstRow = int.TryParse(c.CabinLayout?.Rows?.First, out var first) ? first : rows.Select(r => r.Number).DefaultIfEmpty().Min(),
                        LastRow = int.TryParse(c.CabinLayout?.Rows?.Last, out var last) ? last : rows.Select(r => r.Number).DefaultIfEmpty().Max(),
                        Seats = rows.SelectMany(r => (r.Row.Seat ?? Array.Empty<SeatAvailabilityRSSeatMapCabinRowSeat>())
                            .Select(s => ToSeat(r.Number, s, m.SegmentRef))).ToArray(),
                    };
                }).ToArray(),
            }).ToArray(),
        };
    }

    /// <summary>
    /// The optional services offered for an order: one service offer per offer item and passenger,
    /// with the service name from the reply's service definitions, the unit price and the segments
    /// the item is valid on (each with its segment key as tattoo).
    /// </summary>
    public async Task<NdcServiceListResult> NdcServiceListAsync(DataContext context, string orderId, string owner, GdsPassenger[] paxes, CancellationToken ct, string cardId = null)
    {
        var func = new NdcAuxServiceListFunction(this);
        // The service list is asked for by order id and owner. cardId is passed through unchanged.
        var rs = await func.NdcAuxServiceListByOrderIdAsync(context, orderId, owner, paxes, ct, cardId).ConfigureAwait(false);
        if (rs == null)
            throw new ApplicationExceptionMultiline($"NdcServiceListAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");

        var items = rs.Items ?? Array.Empty<object>();
        // Only the first à-la-carte offer supplies the service items. Definitions and segments
        // come from the first data lists.
        var aLaCarte = items.OfType<ServiceListRSALaCarteOffer>().FirstOrDefault();
        var dataLists = items.OfType<ServiceListRSDataLists>().FirstOrDefault();
        var segments = dataLists?.FlightSegmentList ?? Array.Empty<ListOfFlightSegmentType19>();
        var definitions = dataLists?.ServiceDefinitionList ?? Array.Empty<ServiceListRSDataListsServiceDefinition>();
        var currencyMetadatas = items.OfType<ServiceListRSMetadata>()
            .SelectMany(m => m.Other ?? Array.Empty<ServiceListRSMetadataOtherMetadata>())
            .Select(o => o?.Item).OfType<ICurrencyMetadatas>()
            .Where(m => m.CurrencyMetadata != null).SelectMany(m => m.CurrencyMetadata);
        var mvHelper = new MoneyValueExNdc(currencyMetadatas);

        NdcServiceListResult.ServiceOffer.FlightSegmentDescriptorEx[] SegmentsOf(string segmentRefs)
        {
            var refs = (segmentRefs ?? "").SplitToArray();
            // An item without segment references is valid on every segment of the reply.
            var segs = refs.Length == 0 ? segments : segments.Where(s => refs.Contains(s.SegmentKey)).ToArray();
            // Each segment is numbered by its position in the whole reply list plus one, not in
            // the filtered list, so an item valid only on the second segment gives number 2.
            // References that match no segment are dropped.
            return segs.Select((s, i) => new NdcServiceListResult.ServiceOffer.FlightSegmentDescriptorEx(
                new FlightSegmentDescriptor(s.Departure?.AirportCode?.Value, s.Arrival?.AirportCode?.Value,
                    s.MarketingCarrier?.AirlineID?.Value, s.MarketingCarrier?.FlightNumber?.Value, s.Departure?.Date ?? default,
                    0, 0, CabinClassEnum.Unspecified, Array.IndexOf(segments, s) + 1, null, false),
                s.SegmentKey)).ToArray();
        }

        return new NdcServiceListResult
        {
            ShoppingResponseID = items.OfType<ServiceListRSShoppingResponseID>().FirstOrDefault()?.ResponseID,
            OfferID = aLaCarte?.OfferID,
            OwnerID = aLaCarte?.Owner,
            ServiceOffers = (aLaCarte?.ALaCarteOfferItem ?? Array.Empty<ServiceListRSALaCarteOfferALaCarteOfferItem>())
                .SelectMany(oi =>
                {
                    // The name comes from the definition whose id the item's service refers to. If
                    // none matches, the name is null.
                    var name = definitions.FirstOrDefault(d => d.ServiceDefinitionID == oi.Service?.ServiceDefinitionRef)?.Name;
                    // The price is read only when both nested items have the expected types.
                    // Otherwise the total stays null.
                    var total = mvHelper.FromICurrencyAmountOptType((oi.UnitPriceDetail?.TotalAmount?.Item as DetailCurrencyPriceType19)?.Item as CurrencyAmountOptType19);
                    var segs = SegmentsOf(oi.Eligibility?.SegmentRefs);
                    // Here PassengerRefs is a plain string. Each passenger gets its own offer,
                    // sharing the name, price and segments, and no refs means no offers.
                    return (oi.Eligibility?.PassengerRefs ?? "").SplitToArray().Select(p => new NdcServiceListResult.ServiceOffer
                    {
                        ServiceName = name,
                        Total = total,
                        Segments = segs,
                        PassengerTattoo = p,
                        OfferItemID = oi.OfferItemID,
                    });
                }).ToArray(),
        };
    }

    /// <summary>
    /// The items of one offer of an OfferPriceRS: amounts scaled by the reply's currency
    /// metadata, the passenger type taken from the reply's passenger list.
    /// </summary>
    private static NdcOfferItem[] OfferPriceRSOfferItems(OfferPriceRS rs, OfferItemType5[] offerItems)
    {
        // The data lists and currency metadata are read again from the reply on every call, one
        // call per offer in the upsell path.
        IDataLists dataLists = rs.Items?.OfType<OfferPriceRSDataLists>().FirstOrDefault();
        var passengers = dataLists?.PassengerList ?? Array.Empty<IPassengerType>();
        var currencyMetadatas = (rs.Items ?? Array.Empty<object>()).OfType<OfferPriceRSMetadata>()
            .SelectMany(m => m.Other ?? Array.Empty<FltPriceResMetadataTypeOtherMetadata>())
            .Select(o => o?.Item).OfType<ICurrencyMetadatas>()
            .Where(m => m.CurrencyMetadata != null).SelectMany(m => m.CurrencyMetadata);
        var mvHelper = new MoneyValueExNdc(currencyMetadatas);

        return (offerItems ?? Array.Empty<OfferItemType5>()).Select(ofi =>
        {
            // Passenger refs are collected over all fare details of the item, without duplicates,
            // so "P1 P2" twice still counts 2.
            var paxRefs = (ofi.FareDetail ?? Array.Empty<FareDetailType5>())
                .SelectMany(fd => (fd.PassengerRefs?.Value ?? "").SplitToArray()).Distinct().ToArray();
            // PaxType is the PTC of the first passenger in the reply's list whose id is among the
            // refs. It is null if none matches.
            return new NdcOfferItem
            {
                OfferItemID = ofi.OfferItemID,
                Mandatory = ofi.MandatoryInd,
                PaxRefs = paxRefs,
                PaxType = passengers.Where(p => paxRefs.Contains(p.PassengerID)).Select(p => p.PTC).FirstOrDefault(),
                PaxCount = paxRefs.Length,
                Total = mvHelper.FromICurrencyAmountOptType((ofi.TotalPriceDetail?.TotalAmount?.Item as IDetailCurrencyPriceType)?.Total),
            };
        }).ToArray();
    }

    /// <summary>
    /// Reshops the order of a PNR for the given flights (their segments carry the wanted fare
    /// bases) and returns the cheapest offer found, with its items and passengers, the old and the
    /// new itinerary and the current and offered totals. The stored price quotes are sent for
    /// deletion. Null when the reply holds no offer.
    /// </summary>
    public async Task<NdcReShopOrderResult> NdcOrderReshopFlightSpecificAsync(DataContext context, string pnr, FlightDescriptor[] flights,
        (int SegmentNumber, string passengerType, string fareBasis, string tktDesignator)[] fareBasisList, bool autoExch, CancellationToken ct)
    {
        GdsBooking book;
        using (new DataContextSave(context))
        {
            context.CacheUse = CacheUseHint.SkipDataQueryResults;
            context.BackendHints = BackendHintEnum.BackendIsCaseSensitive;
            book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC).ConfigureAwait(false);
        }
        if (book == null || book.SyncState == SyncStateEnum.Error)
            throw new ApplicationException($"Cannot retrieve PNR {pnr} from GDS, Error: {LastCommandError}");
        var orderId = book.NdcOrderId;
        if (string.IsNullOrWhiteSpace(orderId))
            throw new ApplicationException("Booking with PNR " + pnr + " has no NdcOrderId");

        // The stored price quotes are both the items sent for deletion and the source of the
        // current totals below.
        var storedPQs = book.GetLastPQs(context, false) ?? Array.Empty<GdsFixedPQ>();
        var paxes = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
        // Only the first non-blank fare basis of the list is sent. Segment numbers, passenger
        // types and designators are not used here.
        var fareBasisCode = fareBasisList?.Select(f => f.fareBasis).FirstOrDefault(f => !string.IsNullOrWhiteSpace(f));

        var func = new NdcExpOrderReshopFunction(this);
        // Sends the distinct stored PQ tattoos for deletion, with neutral shopping options: N
        // pricing, Any cabin, baggage and price type, and no carriers.
        var reshopRS = await func.NdcOrderReshopFlightSpecificForFindBetterOwnDataListsAsync(context, orderId, flights,
            storedPQs.Select(pq => pq.Tattoo).Distinct(), AirShoppingBestPricingOption.N, AirShoppingCabinClassOption.Any,
            AirShoppingBaggageOption.Any, AirShoppingPriceType.Any, null, paxes, fareBasisCode, autoExch, ct).ConfigureAwait(false);
        if (reshopRS == null)
            throw new ApplicationExceptionMultiline($"NdcOrderReshopFlightSpecificAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");

        // Evaluations are built from the reply with the booking's home PCC and
        // UnitTestHelpers.UtcNow. Per offer, the totals are added up and the lowest sum wins,
        // while a sum without an amount sorts last. For example, offers summing to 300.00 and
        // 250.00 pick the 250.00 one.
        var evaluations = ProcessOrderReshopRS_Alternatives(reshopRS, book.HomePCC, null, UnitTestHelpers.UtcNow);
        if (evaluations.Length == 0)
            return null;
        // The cheapest offer: evaluations of one offer share its NdcReshopOfferId.
        var offerEvaluations = evaluations.GroupBy(e => e.NdcReshopOfferId)
            .OrderBy(g => g.Aggregate(MoneyValue.Empty, (sum, e) => sum + e.Total).Amount ?? decimal.MaxValue)
            .First().ToArray();

        var response = GetOrderReshopResponse(reshopRS);
        // The offer picked is the one whose OfferID matches the cheapest group of evaluations.
        var offer = (response.Item as OrderReshopRSResponseReshopOffers)?.ReshopOffer?.First(o => o.OfferID == offerEvaluations[0].NdcReshopOfferId);
        var addItems = offer?.AddOfferItem ?? Array.Empty<OrderReshopRSResponseReshopOffersReshopOfferAddOfferItem>();
        IDataLists dataLists = response.DataLists;
        var rsSegments = dataLists?.FlightSegmentList ?? Array.Empty<IListOfFlightSegmentType>();

        // For each segment ref, the first fare component that names it supplies the RBD and cabin,
        // matched by position in their lists. Refs with no segment in the data lists are dropped.
        // For example, refs "S1 S2" with RBD "Y" give S1 with Y and S2 with none.
        var newItinerary = addItems
            .SelectMany(i => i.FareDetail?.FareComponent ?? Array.Empty<FareComponentType14>())
            .SelectMany(fc =>
            {
                var refs = (fc.SegmentRefs?.Value ?? "").SplitToArray();
                var rbds = (fc.FareBasis?.RBD ?? "").SplitToArray();
                var cabins = (fc.FareBasis?.CabinType?.CabinTypeCode ?? "").SplitToArray();
                return refs.Select((r, i) => (Ref: r, Rbd: i < rbds.Length ? rbds[i] : null, Cabin: i < cabins.Length ? cabins[i] : null));
            })
            .GroupBy(x => x.Ref).Select(g => g.First())
            .Select(x => (x.Rbd, x.Cabin, Seg: rsSegments.FirstOrDefault(s => s.SegmentKey == x.Ref)))
            .Where(x => x.Seg != null)
            .Select(x => new NdcAirShoppingResult.Offer.Segment
            {
                ShoppingSegmentRef = x.Seg.SegmentKey,
                DepartureCode = x.Seg.Departure?.AirportCode?.Value,
                DepartureDate = x.Seg.Departure?.Date ?? default,
                DepartureTime = x.Seg.Departure?.Time,
                ArrivalCode = x.Seg.Arrival?.AirportCode?.Value,
                ArrivalDate = x.Seg.Arrival?.Date ?? default,
                ArrivalTime = x.Seg.Arrival?.Time,
                Carrier = x.Seg.MarketingCarrier?.AirlineID?.Value,
                FlightNumber = x.Seg.MarketingCarrier?.FlightNumber?.Value,
                BoardingClass = x.Rbd,
                CabinType = x.Cabin,
            })
            .ToArray();

        // With perPax, each PQ amount is multiplied by its passenger count, at least 1, so a
        // 200.00 total for three passengers adds 600.00. Offer evaluations are added as they are,
        // and null amounts are skipped.
        MoneyValue Sum(Func<GdsPQ, MoneyValue> amount, GdsPQ[] pqs, bool perPax) =>
            pqs.Aggregate(MoneyValue.Empty, (sum, pq) => amount(pq) == null ? sum
                : sum + (perPax ? amount(pq) * Math.Max(1, pq.PaxIndexes?.Count() ?? 1) : amount(pq)));

        return new NdcReShopOrderResult
        {
            OrderID = orderId,
            ReShopResponseID = response.ReShoppingResponseID?.ResponseID?.Value,
            OfferID = offer?.OfferID,
            OwnerID = offer?.Owner,
            ReshopItems = addItems.Select(i => new NdcAcceptReshopFunction.OfferItemPaxes
            {
                OfferItemID = i.OfferItemID,
                PaxRefs = (i.FareDetail?.PassengerRefs?.Value ?? "").SplitToArray(),
            }).ToArray(),
            OldItenerary = book.GetRealFlightSegments(context, true),
            NewItenarary = newItinerary,
            CurrentBaseFareTotal = Sum(pq => pq.BaseFare, storedPQs, true),
            CurrentEquivFareTotal = Sum(pq => pq.EquivFare, storedPQs, true),
            CurrentTaxesTotal = Sum(pq => pq.Tax, storedPQs, true),
            CurrentGrandTotal = Sum(pq => pq.Total, storedPQs, true),
            OfferBaseFareTotal = Sum(e => e.BaseFare, offerEvaluations, false),
            OfferEquivFareTotal = Sum(e => e.EquivFare, offerEvaluations, false),
            OfferTaxesTotal = Sum(e => e.Tax, offerEvaluations, false),
            OfferGrandTotal = Sum(e => e.Total, offerEvaluations, false),
        };
    }

    /// <summary>
    /// Shops the given flights for the given passengers (AirShoppingRQ) and returns the offers of
    /// the reply, grouped by origin and destination, with the reply's data lists. Null when the
    /// reply is empty.
    /// </summary>
    public async Task<NdcAirShoppingResult> NdcAirShoppingAsync(DataContext context, Travel.DataFabric.Ndc.IFlightDescriptor[] flights, GdsPassenger[] paxes,
        CancellationToken ct, AirShoppingSortingOption sorting, AirShoppingBestPricingOption bestPricing, AirShoppingCabinClassOption cabinClass,
        AirShoppingBaggageOption baggageOption, AirShoppingPriceType priceType, string[] carrierCodes)
    {
        // Only the codes, the departure date-time and the cabin class are carried over into the
        // descriptors.
        var descriptors = flights.Select(f => new FlightDescriptor
        {
            DepartureCode = f.DepartureCode,
            ArrivalCode = f.ArrivalCode,
            DepartureDateTime = f.DepartureDateTime,
            CabinClass = f.CabinClass,
        }).ToArray();
        return await NdcAirShoppingOfFlightsAsync(context, descriptors, paxes, ct, sorting, bestPricing, cabinClass, baggageOption, priceType, carrierCodes).ConfigureAwait(false);
    }

    /// <summary>
    /// Shared by free shopping and shopping for a reshop: it sends the request and reads the reply
    /// the same way.
    /// </summary>
    private async Task<NdcAirShoppingResult> NdcAirShoppingOfFlightsAsync(DataContext context, FlightDescriptor[] flights, GdsPassenger[] paxes,
        CancellationToken ct, AirShoppingSortingOption sorting, AirShoppingBestPricingOption bestPricing, AirShoppingCabinClassOption cabinClass,
        AirShoppingBaggageOption baggageOption, AirShoppingPriceType priceType, string[] carrierCodes)
    {
        var func = new NdcAirShoppingFunction(this);
        var rs = await func.NdcAirShoppingAsync(context, flights, paxes, bestPricing, cabinClass, baggageOption, priceType, ct, carrierCodes).ConfigureAwait(false);
        if (rs == null)
            throw new ApplicationExceptionMultiline($"NdcAirShoppingAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");
        return ProcessAirShoppingRS_ForResult(rs, sorting);
    }

    /// <summary>
    /// Shops new flights for the passengers of a PNR's NDC order (AirShoppingRQ), for reshopping
    /// the order afterwards; the result is read as in NdcAirShoppingAsync.
    /// </summary>
    public async Task<NdcAirShoppingResult> NdcAirShoppingForReshoppingAsync(DataContext context, string pnr, FlightDescriptor[] flights,
        CancellationToken ct, AirShoppingSortingOption sorting, AirShoppingBestPricingOption bestPricing, AirShoppingCabinClassOption cabinClass,
        AirShoppingBaggageOption baggageOption, AirShoppingPriceType priceType, string[] carrierCodes)
    {
        GdsBooking book;
        using (new DataContextSave(context))
        {
            context.CacheUse = CacheUseHint.SkipDataQueryResults;
            context.BackendHints = BackendHintEnum.BackendIsCaseSensitive;
            book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC).ConfigureAwait(false);
        }
        if (book == null || book.SyncState == SyncStateEnum.Error)
            throw new ApplicationException($"Cannot retrieve PNR {pnr} from GDS, Error: {LastCommandError}");
        // An NDC order is required even though only the booking's passengers are sent with the
        // search.
        if (string.IsNullOrWhiteSpace(book.NdcOrderId))
            throw new ApplicationException("Booking with PNR " + pnr + " has no NdcOrderId");

        var paxes = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
        return await NdcAirShoppingOfFlightsAsync(context, flights, paxes, ct, sorting, bestPricing, cabinClass, baggageOption, priceType, carrierCodes).ConfigureAwait(false);
    }

    /// <summary>
    /// Reads an AirShoppingRS into an NdcAirShoppingResult: the data lists, and each offer with
    /// its priced passenger types, its items and its segments (from the fare components: RBD,
    /// cabin, fare basis and price class per segment). Offers are grouped per origin and
    /// destination of the reply; FlightNumbers sorting orders them by carrier and flight number.
    /// </summary>
    private NdcAirShoppingResult ProcessAirShoppingRS_ForResult(AirShoppingRS rs, AirShoppingSortingOption sorting)
    {
        // A reply without a Success element, such as an error reply, throws here.
        if (rs.Items?.OfType<SuccessType1>().Any() != true)
            throw new ApplicationException("AirShoppingRS Success element not found");
        // The response id, the offers group and the metadata are each expected at most once,
        // because SingleOrDefault throws on two.
        var responseId = rs.Items.OfType<ShoppingResponseID1>().SingleOrDefault();
        var rsOffers = rs.Items.OfType<AirShoppingRSOffersGroup>().SingleOrDefault()?.AirlineOffers?
            .SelectMany(ao => ao.Offer ?? Array.Empty<AirShoppingRSOffersGroupAirlineOffersOffer>()).ToArray()
            ?? Array.Empty<AirShoppingRSOffersGroupAirlineOffersOffer>();
        // Missing metadata passes null to the currency helper.
        var currencyMetadatas = rs.Items.OfType<AirShopResMetadataType>().SingleOrDefault()?.Other?
            .Select(o => o.Item).OfType<ICurrencyMetadatas>().SingleOrDefault()?.CurrencyMetadata;
        // Segments and price classes are read once and shared by the data lists and every offer
        // below.
        var mvHelper = new MoneyValueExNdc(currencyMetadatas);
        IDataLists dataLists = rs.DataLists;
        var rsSegments = dataLists?.FlightSegmentList ?? Array.Empty<IListOfFlightSegmentType>();
        var rsPriceClasses = dataLists?.PriceClassList ?? Array.Empty<IPriceClassTypeT>();

        var lists = new NdcAirShoppingResult.NdcDataLists
        {
            OriginDestinations = (dataLists?.OriginDestinationList ?? Array.Empty<SoapWebServices.Telvonia.Ndc.IOriginDestination>()).Select(od => new NdcAirShoppingResult.NdcDataListsOriginDestination
            {
                DepartureCode = od.DepartureCode?.Value,
                ArrivalCode = od.ArrivalCode?.Value,
                FlightReferences = od.FlightReferences?.Value,
            }).ToArray(),
            Flights = (dataLists?.FlightList ?? Array.Empty<IAirShoppingRSDataListsFlight>()).Select(f => new NdcAirShoppingResult.NdcDataListsFlight
            {
                FlightKey = f.FlightKey,
                SegmentReferences = f.SegmentReferences?.Value,
            }).ToArray(),
            FlightSegments = rsSegments.Select(s => new NdcAirShoppingResult.NdcDataListsFlightSegment
            {
                SegmentKey = s.SegmentKey,
                DepartureCode = s.Departure?.AirportCode?.Value,
                DepartureDate = s.Departure?.Date ?? default,
                DepartureTime = s.Departure?.Time,
                ArrivalCode = s.Arrival?.AirportCode?.Value,
                ArrivalDate = s.Arrival?.Date ?? default,
                ArrivalTime = s.Arrival?.Time,
                MarketingCarrier = s.MarketingCarrier?.AirlineID?.Value,
                FlightNumber = s.MarketingCarrier?.FlightNumber?.Value,
            }).ToArray(),
            PriceClasses = rsPriceClasses.Select(pc => new NdcAirShoppingResult.NdcDataListsPriceClass
            {
                PriceClassID = pc.PriceClassID,
                Code = pc.Code,
                Name = pc.Name,
            }).ToArray(),
        };

        var offers = rsOffers.Select(o =>
        {
            var items = o.OfferItem ?? Array.Empty<OfferItemType1>();
            // Pairs each fare component with the passenger refs of its fare detail, then splits it
            // into one entry per segment ref, taking the RBD and cabin at the same position.
            var segments = items
                .SelectMany(oi => oi.FareDetail.SelectMany(fd => fd.FareComponent.Select(fc => (PaxRefs: fd.PassengerRefs?.Value, fc))))
                .SelectMany(x =>
                {
                    var refs = x.fc.SegmentRefs.Value.SplitToArray();
                    var rbds = (x.fc.FareBasis?.RBD ?? "").SplitToArray();
                    var cabins = (x.fc.FareBasis?.CabinType?.CabinTypeCode ?? "").SplitToArray();
                    return refs.Select((r, i) => (Ref: r, Rbd: i < rbds.Length ? rbds[i] : null, Cabin: i < cabins.Length ? cabins[i] : null, x.fc));
                })
                .GroupBy(x => x.Ref)
                .Select(g =>
                {
                    // Per segment ref, the first component gives the RBD, cabin and price class,
                    // and all components of the group give the fare bases. For example, ADT and
                    // CHD components on SEG1 yield one segment with two fare bases. Baggage
                    // allowances are always left empty.
                    var first = g.First();
                    var seg = rsSegments.FirstOrDefault(s => s.SegmentKey == first.Ref);
                    var priceClass = rsPriceClasses.FirstOrDefault(pc => pc.PriceClassID == first.fc.PriceClassRef);
                    return new NdcAirShoppingResult.Offer.Segment
                    {
                        ShoppingSegmentRef = first.Ref,
                        DepartureCode = seg?.Departure?.AirportCode?.Value,
                        DepartureDate = seg?.Departure?.Date ?? default,
                        DepartureTime = seg?.Departure?.Time,
                        ArrivalCode = seg?.Arrival?.AirportCode?.Value,
                        ArrivalDate = seg?.Arrival?.Date ?? default,
                        ArrivalTime = seg?.Arrival?.Time,
                        Carrier = seg?.MarketingCarrier?.AirlineID?.Value,
                        FlightNumber = seg?.MarketingCarrier?.FlightNumber?.Value,
                        BoardingClass = first.Rbd,
                        CabinType = first.Cabin,
                        BrandCode = priceClass?.Code,
                        BrandName = priceClass?.Name,
                        FareBasises = g.Select(x => new NdcAirShoppingResult.Offer.Segment.FareBasis
                        {
                            Code = x.fc.FareBasis?.FareBasisCode?.Code,
                            TicketDesignator = x.fc.TicketDesig?.Value,
                        }).ToArray(),
                        BaggageAllowancesAll = Array.Empty<NdcAirShoppingResult.Offer.Segment.BaggageAll>(),
                        BaggageAllowancesChecked = Array.Empty<NdcAirShoppingResult.Offer.Segment.BaggageChecked>(),
                    };
                })
                .ToArray();

            // Each item's passenger refs are collected over its fare details without duplicates.
            // Its total is null when the amount has another type.
            var offerItems = items.Select(oi => new NdcOfferItem
            {
                OfferItemID = oi.OfferItemID,
                PaxRefs = oi.FareDetail.SelectMany(fd => (fd.PassengerRefs?.Value ?? "").SplitToArray()).Distinct().ToArray(),
                Total = mvHelper.FromICurrencyAmountOptType((oi.TotalPriceDetail?.TotalAmount?.Item as IDetailCurrencyPriceType)?.Total),
            }).ToArray();

            // Priced passenger types are grouped by the requested PTC and counted by their
            // distinct refs. For example, ADT with "P1 P2" and ADT with "P2" give ADT 2.
            // TotalPrice skips item totals that are null.
            return new NdcAirShoppingResult.Offer
            {
                OfferID = o.OfferID,
                Owner = o.Owner,
                PricedPaxTypes = (o.Parameters?.PTC_Priced ?? Array.Empty<PTC_Priced1>())
                    .GroupBy(ptc => ptc.Requested.Value)
                    .Select(g => new NdcAirShoppingResult.Offer.PricedPaxType
                    {
                        PaxType = g.Key,
                        Quantity = g.SelectMany(ptc => (ptc.refs ?? "").SplitToArray()).Distinct().Count(),
                    }).ToArray(),
                TotalPrice = offerItems.Aggregate(MoneyValue.Empty, (sum, oi) => oi.Total == null ? sum : sum + oi.Total),
                Segments = segments,
                OfferItems = offerItems,
                ShoppingFlightRefs = o.FlightsOverview?.FlightRef?.SelectMany(fr => fr.Value.SplitToArray()).ToArray() ?? Array.Empty<string>(),
            };
        }).ToArray();

        // The sort key is carrier and flight number joined as text, compared as strings, so LH1000
        // sorts before LH400.
        if (sorting == AirShoppingSortingOption.FlightNumbers)
            offers = offers.OrderBy(o => string.Join(" ", o.Segments.Select(s => s.Carrier + s.FlightNumber))).ToArray();

        // An offer is listed under every origin-destination whose flight references share a key
        // with the offer's flight refs. One offer can therefore appear under several groups, or
        // under none.
        var originDestinations = lists.OriginDestinations.Select(od => new NdcAirShoppingResult.OriginDestination
        {
            ComposedHeader = $"{od.DepartureCode}-{od.ArrivalCode}",
            Offers = offers.Where(o => o.ShoppingFlightRefs.Intersect((od.FlightReferences ?? "").SplitToArray()).Any()).ToArray(),
        }).ToArray();

#pragma warning disable CS0618 // Offers is kept filled for the readers that still take it
        // The result keeps both the grouped offers and the flat offer list, together with the data
        // lists.
        return new NdcAirShoppingResult
        {
            ResponseID = responseId?.ResponseID?.Value,
            Owner = responseId?.Owner,
            OriginDestinations = originDestinations,
            Offers = offers,
            NdcLists = lists,
        };
#pragma warning restore CS0618
    }
}
