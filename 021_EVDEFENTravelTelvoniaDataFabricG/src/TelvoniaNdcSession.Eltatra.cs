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
        var rs = await func.NdcOfferPriceAsync(context, responseId, combiOffers, paxes, ct).ConfigureAwait(false);
        if (rs == null)
            throw new ApplicationExceptionMultiline($"NdcOfferPriceAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");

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
        var rs = await func.NdcOfferPriceAsync(context, responseId, combiOffers, paxes, ct, true, cardId).ConfigureAwait(false);
        if (rs == null)
            throw new ApplicationExceptionMultiline($"NdcOfferPriceUpsellAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");

        var rsOffers = (rs.Items ?? Array.Empty<object>()).OfType<OfferPriceRSPricedOffer>()
            .Select(o => (Offer: (OfferType5)o, Items: o.OfferItem))
            .Concat((rs.Items ?? Array.Empty<object>()).OfType<OfferPriceRSOtherOffers>()
                .SelectMany(oo => oo.Offer ?? Array.Empty<OfferPriceRSOtherOffersOffer>())
                .Select(o => (Offer: (OfferType5)o, Items: o.OfferItem)))
            .ToArray();
        if (rsOffers.Length == 0)
            return null;

        IDataLists dataLists = rs.Items.OfType<OfferPriceRSDataLists>().FirstOrDefault();
        var segments = dataLists?.FlightSegmentList ?? Array.Empty<IListOfFlightSegmentType>();
        var priceClasses = dataLists?.PriceClassList ?? Array.Empty<IPriceClassTypeT>();

        return new NdcOfferPriceUpsellResult
        {
            ResponseID = rs.Items.OfType<ShoppingResponseID5>().FirstOrDefault()?.ResponseID?.Value ?? responseId,
            Offers = rsOffers.Select(o =>
            {
                var items = OfferPriceRSOfferItems(rs, o.Items);
                return (NdcOfferPriceUpsellResult.IOffer)new NdcOfferPriceUpsellResult.Offer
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
                            var pc = priceClasses.FirstOrDefault(p => p.PriceClassID == fc.PriceClassRef);
                            var segs = (fc.SegmentRefs?.Value ?? "").SplitToArray()
                                .Select(r => segments.FirstOrDefault(s => s.SegmentKey == r)).Where(s => s != null).ToArray();
                            return (NdcOfferPriceUpsellResult.IOriginDestination)new NdcOfferPriceUpsellResult.OriginDestination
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
    /// The items of one offer of an OfferPriceRS: amounts scaled by the reply's currency
    /// metadata, the passenger type taken from the reply's passenger list.
    /// </summary>
    private static NdcOfferItem[] OfferPriceRSOfferItems(OfferPriceRS rs, OfferItemType5[] offerItems)
    {
        IDataLists dataLists = rs.Items?.OfType<OfferPriceRSDataLists>().FirstOrDefault();
        var passengers = dataLists?.PassengerList ?? Array.Empty<IPassengerType>();
        var currencyMetadatas = (rs.Items ?? Array.Empty<object>()).OfType<OfferPriceRSMetadata>()
            .SelectMany(m => m.Other ?? Array.Empty<FltPriceResMetadataTypeOtherMetadata>())
            .Select(o => o?.Item).OfType<ICurrencyMetadatas>()
            .Where(m => m.CurrencyMetadata != null).SelectMany(m => m.CurrencyMetadata);
        var mvHelper = new MoneyValueExNdc(currencyMetadatas);

        return (offerItems ?? Array.Empty<OfferItemType5>()).Select(ofi =>
        {
            var paxRefs = (ofi.FareDetail ?? Array.Empty<FareDetailType5>())
                .SelectMany(fd => (fd.PassengerRefs?.Value ?? "").SplitToArray()).Distinct().ToArray();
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

        var storedPQs = book.GetLastPQs(context, false) ?? Array.Empty<GdsFixedPQ>();
        var paxes = await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false);
        var fareBasisCode = fareBasisList?.Select(f => f.fareBasis).FirstOrDefault(f => !string.IsNullOrWhiteSpace(f));

        var func = new NdcExpOrderReshopFunction(this);
        var reshopRS = await func.NdcOrderReshopFlightSpecificForFindBetterOwnDataListsAsync(context, orderId, flights,
            storedPQs.Select(pq => pq.Tattoo).Distinct(), AirShoppingBestPricingOption.N, AirShoppingCabinClassOption.Any,
            AirShoppingBaggageOption.Any, AirShoppingPriceType.Any, null, paxes, fareBasisCode, autoExch, ct).ConfigureAwait(false);
        if (reshopRS == null)
            throw new ApplicationExceptionMultiline($"NdcOrderReshopFlightSpecificAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");

        var evaluations = ProcessOrderReshopRS_Alternatives(reshopRS, book.HomePCC, null, UnitTestHelpers.UtcNow);
        if (evaluations.Length == 0)
            return null;
        // The cheapest offer: evaluations of one offer share its NdcReshopOfferId.
        var offerEvaluations = evaluations.GroupBy(e => e.NdcReshopOfferId)
            .OrderBy(g => g.Aggregate(MoneyValue.Empty, (sum, e) => sum + e.Total).Amount ?? decimal.MaxValue)
            .First().ToArray();

        var response = GetOrderReshopResponse(reshopRS);
        var offer = (response.Item as OrderReshopRSResponseReshopOffers)?.ReshopOffer?.First(o => o.OfferID == offerEvaluations[0].NdcReshopOfferId);
        var addItems = offer?.AddOfferItem ?? Array.Empty<OrderReshopRSResponseReshopOffersReshopOfferAddOfferItem>();
        IDataLists dataLists = response.DataLists;
        var rsSegments = dataLists?.FlightSegmentList ?? Array.Empty<IListOfFlightSegmentType>();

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
}
