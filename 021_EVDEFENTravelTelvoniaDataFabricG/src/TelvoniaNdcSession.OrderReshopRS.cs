using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession
{
    /// <summary>
    /// Reads the repriced offer of an OrderReshopRS (reprice of an existing order) into one
    /// evaluation per passenger type. Each evaluation's Tattoo is "ResponseID|OfferID" and its
    /// NdcReshopOfferId the offer id. A reply saying NoPriceChangeInd gives null when
    /// nullOnNoPriceChange, an empty array otherwise. checkedBaggageQuantity is the smallest
    /// checked piece allowance listed in the reply's DataLists, or null.
    /// </summary>
    public GdsEvaluation[] ProcessOrderReshopRS_Reprice(OrderReshopRS rs, string homePCC, DateTime pccTime, DateTime utcTime,
        out int? checkedBaggageQuantity, bool nullOnNoPriceChange)
    {
        checkedBaggageQuantity = null;
        var response = GetOrderReshopResponse(rs);
        checkedBaggageQuantity = MinCheckedPieces(response.DataLists);

        if (response.Item is bool noPriceChange && noPriceChange)
            return nullOnNoPriceChange ? null : Array.Empty<GdsEvaluation>();
        if (response.Item is not OrderReshopRSResponseRepricedOffer repriced)
            throw new ApplicationException("OrderReshopRS has no RepricedOffer element");

        var responseId = response.ReShoppingResponseID?.ResponseID?.Value;
        var items = (repriced.RepricedOfferItem ?? Array.Empty<OrderReshopRSResponseRepricedOfferRepricedOfferItem>())
            .Select(i => (i.TotalPriceDetail, FareDetails: i.FareDetail ?? Array.Empty<FareDetailType14>()))
            .ToArray();
        return EvaluationsFromReshopOffer(response, homePCC, pccTime, utcTime, responseId, repriced.OfferID, repriced.Owner, null, items);
    }

    /// <summary>
    /// Reads the alternative offers of an OrderReshopRS (reshop of an existing order) into one
    /// evaluation per offer and passenger type, in the order of the offers. Each evaluation's
    /// Tattoo is "ResponseID|OfferID" and its NdcReshopOfferId the offer id. A reply without
    /// offers gives null when nullOnNoOffers, an empty array otherwise.
    /// </summary>
    public GdsEvaluation[] ProcessOrderReshopRS_Alternatives(OrderReshopRS rs, string homePCC, DateTime? pccTime, DateTime? utcTime,
        bool nullOnNoOffers = false)
    {
        var response = GetOrderReshopResponse(rs);
        var offers = (response.Item as OrderReshopRSResponseReshopOffers)?.ReshopOffer;
        if (offers == null || offers.Length == 0)
            return nullOnNoOffers ? null : Array.Empty<GdsEvaluation>();

        var responseId = response.ReShoppingResponseID?.ResponseID?.Value;
        var result = new List<GdsEvaluation>();
        foreach (var offer in offers)
        {
            var items = (offer.AddOfferItem ?? Array.Empty<OrderReshopRSResponseReshopOffersReshopOfferAddOfferItem>())
                .Where(i => i.FareDetail != null)
                .Select(i => (i.TotalPriceDetail, FareDetails: new[] { i.FareDetail }))
                .ToArray();
            result.AddRange(EvaluationsFromReshopOffer(response, homePCC, pccTime, utcTime, responseId, offer.OfferID, offer.Owner, offer.TimeLimits, items));
        }
        return result.ToArray();
    }

    private static OrderReshopRSResponse GetOrderReshopResponse(OrderReshopRS rs)
    {
        var errors = rs?.Items?.OfType<IErrorsType>().ToArray();
        var response = rs?.Items?.OfType<OrderReshopRSResponse>().SingleOrDefault();
        if (response == null)
            throw new ApplicationException("OrderReshopRS Response element not found" + (errors?.Length > 0 ? " (reply holds errors)" : ""));
        return response;
    }

    private static int? MinCheckedPieces(IDataLists dataLists)
    {
        int? min = null;
        foreach (var allowance in dataLists?.BaggageAllowanceList ?? Array.Empty<IBaggageAllowance>())
        {
            if (allowance?.BaggageCategory != BaggageCategoryListType.Checked || allowance.PieceAllowance == null) continue;
            foreach (var piece in allowance.PieceAllowance)
                if (int.TryParse(piece?.TotalQuantity, out var quantity))
                    min = min.HasValue ? Math.Min(min.Value, quantity) : quantity;
        }
        return min;
    }

    /// <summary>
    /// One evaluation per passenger type of an offer. The offer items' fare details are grouped by
    /// the passenger type of the passengers they refer to; segments come from the fare components
    /// (RBD and cabin taken by position in the segment refs), amounts from each item's price
    /// detail (base, base filed in, taxes, total) added up over the items of that type.
    /// </summary>
    private GdsEvaluation[] EvaluationsFromReshopOffer(OrderReshopRSResponse response, string homePCC, DateTime? pccTime, DateTime? utcTime,
        string responseId, string offerId, string owner, OfferTimeLimitSetType24 timeLimits,
        (OrderReshopRSResponseRepricedOfferRepricedOfferItemTotalPriceDetail TotalPriceDetail, FareDetailType14[] FareDetails)[] items)
    {
        IDataLists dataLists = response.DataLists;
        var segments = dataLists?.FlightSegmentList ?? Array.Empty<IListOfFlightSegmentType>();
        var passengers = dataLists?.PassengerList ?? Array.Empty<IPassengerType>();
        var priceClasses = dataLists?.PriceClassList ?? Array.Empty<IPriceClassTypeT>();
        var currencyMetadatas = response.Metadata?.Other?
            .Select(o => o?.Item).OfType<ICurrencyMetadatas>()
            .Where(m => m.CurrencyMetadata != null).SelectMany(m => m.CurrencyMetadata);
        var mvHelper = new MoneyValueExNdc(currencyMetadatas ?? Array.Empty<ICurrencyMetadataType>());

        DateTime? validity = timeLimits?.Payment != null && timeLimits.Payment.DateTimeSpecified
            ? DateTime.SpecifyKind(timeLimits.Payment.DateTime, DateTimeKind.Utc) : null;

        string PtcOf(string paxRef) => passengers.FirstOrDefault(p => p.PassengerID == paxRef)?.PTC ?? "ADT";

        var byPtc = items
            .SelectMany(i => i.FareDetails.Where(fd => fd != null).Select(fd => (i.TotalPriceDetail, FareDetail: fd,
                PaxRefs: (fd.PassengerRefs?.Value ?? "").SplitToArray())))
            .GroupBy(x => x.PaxRefs.Length > 0 ? PtcOf(x.PaxRefs[0]) : "ADT")
            .ToArray();

        var result = new List<GdsEvaluation>();
        foreach (var ptcGroup in byPtc)
        {
            var paxTattoos = ptcGroup.SelectMany(x => x.PaxRefs).Distinct().ToArray();
            var valuedSegments = new List<FlightSegmentValuedDescriptor>();
            MoneyValue airOnly = new MoneyValue();
            MoneyValue discount = null;
            MoneyValue taxes = new MoneyValue();
            MoneyValue total = new MoneyValue();
            var pricedTotals = new HashSet<OrderReshopRSResponseRepricedOfferRepricedOfferItemTotalPriceDetail>();

            foreach (var (totalPriceDetail, fareDetail, _) in ptcGroup)
            {
                foreach (var fareComp in fareDetail.FareComponent ?? Array.Empty<FareComponentType14>())
                {
                    var fareBasis = fareComp.FareBasis;
                    var fullFareBasisCode = fareBasis?.FareBasisCode?.Code;
                    if (!string.IsNullOrWhiteSpace(fullFareBasisCode) && !string.IsNullOrWhiteSpace(fareComp.TicketDesig?.Value))
                        fullFareBasisCode += '/' + fareComp.TicketDesig.Value;
                    var priceClass = priceClasses.FirstOrDefault(pc => pc.PriceClassID == fareComp.PriceClassRef);
                    var segRefs = (fareComp.SegmentRefs?.Value ?? "").SplitToArray();
                    var rbds = (fareBasis?.RBD ?? "").SplitToArray();
                    var cabins = (fareBasis?.CabinType?.CabinTypeCode ?? "").SplitToArray();
                    for (var i = 0; i < segRefs.Length; i++)
                    {
                        var seg = segments.SingleOrDefault(s => s.SegmentKey == segRefs[i]);
                        if (seg == null)
                            continue;
                        var rbd = i < rbds.Length ? rbds[i] : null;
                        var cabin = i < cabins.Length ? cabins[i] : null;
                        valuedSegments.Add(new FlightSegmentValuedDescriptor(valuedSegments.Count + 1,
                            seg.Departure.AirportCode!.Value, seg.Arrival.AirportCode!.Value, (owner ?? "").Left(2),
                            seg.MarketingCarrier?.FlightNumber?.Value,
                            seg.Departure.Date + TimeSpan.Parse(seg.Departure.Time), 0, 0, rbd, fullFareBasisCode, Array.Empty<string>(),
                            CabinClassEnumHelper.TryParse(cabin, this.GDSType),
                            validity, null, new BaggageCondition(), null, null, null, priceClass?.Code, priceClass?.Code != null));
                    }
                }

                // The price detail of an item covers all its passengers; it is counted once per
                // item, per passenger of the type.
                if (totalPriceDetail == null || !pricedTotals.Add(totalPriceDetail))
                    continue;
                var filedIn = totalPriceDetail.FareFiledIn?.BaseAmount;
                airOnly += filedIn == null ? mvHelper.FromICurrencyAmountOptType(totalPriceDetail.BaseAmount) : mvHelper.FromICurrencyAmountOptType(filedIn);
                if (filedIn != null)
                {
                    var paid = mvHelper.FromICurrencyAmountOptType(totalPriceDetail.BaseAmount);
                    discount = discount == (MoneyValue)null ? new MoneyValue(paid) : discount + paid;
                }
                taxes += mvHelper.FromICurrencyAmountOptType(totalPriceDetail.Taxes?.Total);
                total += mvHelper.FromICurrencyAmountOptType((totalPriceDetail.TotalAmount?.Item as IDetailCurrencyPriceType)?.Total);
            }

            var evaluation = new GdsEvaluation(0, $"{responseId}|{offerId}", GDSType, homePCC ?? CurrentPCC, null, (owner ?? "").Left(2), false,
                pccTime, utcTime, ptcGroup.Key, paxTattoos, valuedSegments, airOnly, discount, taxes, total,
                lastTicketingDate: validity);
            evaluation.NdcReshopOfferId = offerId;
            result.Add(evaluation);
        }
        return result.ToArray();
    }
}
