/*
 * Turns a Travelport JSON offer-list response into an NdcOfferPriceUpsellResult. Each offer
 * becomes one result offer holding its owner, ID and total price, one origin-destination per air
 * product and one offer item per passenger price breakdown. Brand names and descriptions are found
 * by matching each product's brand references against the response's brand reference list. A
 * missing required part throws ApplicationException, so a result is returned only when every kept
 * offer converts. A second method builds a one-offer result from fixed values, taking only the
 * response ID and the item ID from its arguments.
 */
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Http.HttpClientLibrary;
using Microsoft.Kiota.Serialization.Json;
using Serilog;
using SimpleSOAPClient.Exceptions;
using System.Collections.Concurrent;
using System.Numerics;
using System.Xml.Serialization;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Custom;
using FenvaTo.RestClient.DataContext;
using FenvaTo.RestClient.Models;
using static System.Collections.Specialized.BitVector32;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public partial class TravelportJsonAirSession : GdsSessionOptimization
{
    public static NdcOfferPriceUpsellResult ProcessOfferPriceUpsellRS(FenvaTo.RestClient.Models.OfferListResponseWrapper rsOfferList)
    {
        // The response, its identifier, its reference list and its offer list are all required; a
        // null at any step stops the whole conversion with ApplicationException rather than
        // returning a partial result.
        if (rsOfferList is null) throw new ApplicationException();

        OfferListResponse? offerListResponse = rsOfferList.OfferListResponse;

        if (offerListResponse is null) throw new ApplicationException();

        string? identifier = offerListResponse.Identifier?.Value;

        if (identifier is null) throw new ApplicationException();

        List<FenvaTo.RestClient.Models.ReferenceList>? referenceList = offerListResponse.ReferenceList;

        if (referenceList is null) throw new ApplicationException();

        // SingleOrDefault throws if the reference list holds more than one brand entry; with none,
        // an empty list is used, so brand names and descriptions later come out empty.
        List<FenvaTo.RestClient.Models.Brand> brandList =
            (referenceList
                .OfType<FenvaTo.RestClient.Models.ReferenceListBrand>()
                .SingleOrDefault()?.Brand ?? new List<FenvaTo.RestClient.Models.Brand>());

        List<OfferID>? offers = offerListResponse?.OfferID;

        if (offers is null) throw new ApplicationException();

        // Only entries of the Offer subtype are converted; any other OfferID entries are skipped
        // without error.
        FenvaTo.RestClient.Models.Offer[] offerIds = offers.OfType<FenvaTo.RestClient.Models.Offer>().ToArray();

        List<NdcOfferPriceUpsellResult.Offer> offs = new List<NdcOfferPriceUpsellResult.Offer>();

        foreach (FenvaTo.RestClient.Models.Offer offer in offerIds)
        {
            NdcOfferPriceUpsellResult.Offer off = new NdcOfferPriceUpsellResult.Offer();

            FenvaTo.RestClient.Models.Identifier? offerId =
                offer.Identifier;

            if (offerId is null) throw new ApplicationException();

            // search the price:
            FenvaTo.RestClient.Models.PriceDetail? priceDetail =
                offer.Price as FenvaTo.RestClient.Models.PriceDetail;

            // The price must be a PriceDetail, since it is the only price shape read here for
            // totals and breakdowns.
            if (priceDetail is null) throw new ApplicationException();

            FenvaTo.RestClient.Models.PriceBreakdownAir[] priceBreakdownAirPricings =
                priceDetail.PriceBreakdown
                    ?.OfType<FenvaTo.RestClient.Models.PriceBreakdownAir>().ToArray() ??
                Array.Empty<FenvaTo.RestClient.Models.PriceBreakdownAir>();

            if (priceBreakdownAirPricings is null) throw new ApplicationException();

            off.Owner = offerId.Authority ?? throw new ApplicationException();
            off.OfferID = offer.Id ?? throw new ApplicationException();

            // Both the amount and the currency are needed; if either is missing the total is
            // MoneyValue.Empty rather than an amount with no currency.
            off.TotalPrice =
                (priceDetail.TotalPrice is not null && priceDetail.CurrencyCode?.Value is not null) ?
                    new MoneyValue(
                        (decimal)priceDetail.TotalPrice,
                        priceDetail.CurrencyCode?.Value) : MoneyValue.Empty;

            FenvaTo.RestClient.Models.ProductAir[]? products =
                offer.Product?.OfType<FenvaTo.RestClient.Models.ProductAir>().ToArray();

            // Throws when the product list is null, has no ProductAir entries, or is empty, so
            // every offer has at least one origin-destination.
            if (!(products?.Length > 0)) throw new ApplicationException();

            List<NdcOfferPriceUpsellResult.OriginDestination> originDestinations =
                new List<NdcOfferPriceUpsellResult.OriginDestination>();

            foreach (FenvaTo.RestClient.Models.ProductAir pr in products)
            {
                if (pr is null) throw new ApplicationException();

                // Segments are ordered by Sequence so the first and last entries are the journey's
                // true ends.
                FenvaTo.RestClient.Models.FlightSegment[]? flightSegments =
                    pr.FlightSegment?.OrderBy(s => s.Sequence).ToArray();

                FenvaTo.RestClient.Models.FlightDetail? firstFlight =
                    flightSegments?.FirstOrDefault()?.Flight as FenvaTo.RestClient.Models.FlightDetail;
                FenvaTo.RestClient.Models.FlightDetail? lastFlight =
                    flightSegments?.LastOrDefault()?.Flight as FenvaTo.RestClient.Models.FlightDetail;

                // With departure "ARN" on the first segment and arrival "LHR" on the last, the
                // header is "ARN-LHR"; missing locations concatenate as empty, giving just "-".
                string head = firstFlight?.Departure?.Location + "-" + lastFlight?.Arrival?.Location;

                // References are gathered across all passenger flights, deduplicated, then nulls
                // removed; for example "b1", "b1", "b2", null gives "b1", "b2".
                string[] productBrandRefs =
                    pr.PassengerFlight?.SelectMany(pf => (pf?.FlightProduct ?? new List<FlightProduct>()).Select(f => f.Brand?.BrandRef)).Distinct().Where(b => b != null).ToArray() ??
                    Array.Empty<string>();

                // References with no matching brand are dropped, so BrandName can list fewer
                // entries than BrandCode; two brands with the same Id make SingleOrDefault throw.
                string[] brandCodes =
                    productBrandRefs.Select(br => brandList.SingleOrDefault(bl => bl.Id == br)?.Name).Where(n => n != null).ToArray();

                // Each attribute becomes "Classification - Inclusion"; brands without attributes
                // or without a match add no lines.
                string[] brandDescriptions =
                    productBrandRefs.Select(br => brandList.SingleOrDefault(bl => bl.Id == br)?.BrandAttribute)
                        .SelectMany(bal => (bal ?? new List<BrandAttribute>()).Select(ba => ba.Classification + " - " + ba.Inclusion))?.ToArray();

                NdcOfferPriceUpsellResult.OriginDestination originDestination = new
                    NdcOfferPriceUpsellResult.OriginDestination()
                {
                    ComposedHeader = head,
                    BrandCode = string.Join(", ", productBrandRefs),
                    BrandName = string.Join(", ", brandCodes),
                    BrandDescription = brandDescriptions
                };

                originDestinations.Add(originDestination);
            }

            off.OriginDestinations = originDestinations.ToArray();

            // A product without an Id contributes "---", keeping positions in the joined item ID.
            var tpProductIds = products.Select(p => p.Id ?? "---").ToArray();

            // Every item of the offer shares one OfferItemID, the product IDs joined by '|', for
            // example "p1|p2"; a missing quantity gives PaxCount -1 but no PaxRefs, and otherwise
            // one "N/A" reference per passenger.
            off.OfferItems =
                priceBreakdownAirPricings
                    .Select(p => new Telvonia.DataFabric.Gds.NdcOfferItem()
                    {
                        PaxType = p.RequestedPassengerType ?? "---",
                        PaxCount = p.Quantity ?? -1,
                        Total = p.Amount?.GetTotal(true) ?? MoneyValue.Empty,
                        OfferItemID = string.Join('|', tpProductIds),
                        Mandatory = true,
                        PaxRefs = Enumerable.Range(0, p.Quantity ?? 0).Select(s => "N/A").ToArray()
                    }).ToArray();


            offs.Add(off);
        }


        // The response ID comes from the offer list's identifier, not from any single offer.
        NdcOfferPriceUpsellResult ndcOfferPriceUpsellResult = new NdcOfferPriceUpsellResult()
        {
            ResponseID = identifier,
            Offers = offs.ToArray()
        };

        return ndcOfferPriceUpsellResult;
    }

    /// <summary>
    /// Builds one offer with a single origin-destination and a single item of fixed type, count and
    /// total; only the item ID and response ID depend on the arguments.
    /// </summary>
    public static NdcOfferPriceUpsellResult ProcessOfferPriceUpsellRS2(string searchLegIDs, string searchProductIDs, string identifier)
    {
        List<NdcOfferPriceUpsellResult.Offer> offs = new List<NdcOfferPriceUpsellResult.Offer>();
        NdcOfferPriceUpsellResult.Offer singleOffer = new NdcOfferPriceUpsellResult.Offer();

        List<NdcOfferPriceUpsellResult.OriginDestination> originDestinations =
            new List<NdcOfferPriceUpsellResult.OriginDestination>();
        NdcOfferPriceUpsellResult.OriginDestination od1 =
            new NdcOfferPriceUpsellResult.OriginDestination()
            {
                ComposedHeader = "composedHeader",
                BrandCode = string.Join(", ", "tpBrandRefs 1", "tpBrandRefs 2"),
                BrandName = string.Join(", ", "brandNames 1", "brandNames 2"),
                BrandDescription = new string[] { "srandDescriptionLines 1", "srandDescriptionLines 2", "srandDescriptionLines 3" }
            };
        originDestinations.Add(od1);

        singleOffer.OriginDestinations = originDestinations.ToArray();

        // The item ID joins the leg and product IDs with "@", so "L1" and "P1" give "L1@P1".
        string tempnewOfferId = searchLegIDs + "@" + searchProductIDs;
        singleOffer.OfferItems = new NdcOfferItem[] {
            new Telvonia.DataFabric.Gds.NdcOfferItem()
            {
                // Passenger type, count, amount, currency and references are fixed values here,
                // not read from any response.
                PaxType = "PTX",
                PaxCount = 1,
                Total = new MoneyValue(111, "SEK"),
                OfferItemID = tempnewOfferId,
                Mandatory = true,
                PaxRefs = new string[] { "T1", "T2" }
            } };

        offs.Add(singleOffer);

        NdcOfferPriceUpsellResult result = new NdcOfferPriceUpsellResult()
        {
            ResponseID = identifier,
            Offers = offs.ToArray()
        };

        return result;
    }
}
