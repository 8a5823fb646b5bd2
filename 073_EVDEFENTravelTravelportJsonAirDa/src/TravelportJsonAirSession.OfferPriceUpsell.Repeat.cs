/*
 * Converts a Travelport JSON offer-list response into an NdcOfferPriceUpsellResult with one result
 * offer per Offer entry. The static method checks the response envelope, then maps each offer's
 * owner, id and total price. It builds one origin-destination per air product, carrying brand
 * codes, names and attribute texts looked up in the response's brand reference list, and one offer
 * item per passenger price breakdown. Missing required parts throw ApplicationException, while
 * optional parts fall back to empty or placeholder values.
 */
namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

using global::FenvaTo.RestClient.Models;

using System;
using System.Collections.Generic;
using System.Linq;

using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;

public partial class TravelportJsonAirSession : GdsSessionOptimization
{
    /// <summary>
    /// Each failed required check throws an ApplicationException with no message, so a caller
    /// cannot tell which element was missing.
    /// </summary>
    public static NdcOfferPriceUpsellResult ProcessOfferPriceUpsellRS(OfferListResponseWrapper rsOfferList)
    {
        if (rsOfferList is null)
        {
            throw new ApplicationException();
        }

        var rsOfferListInner = rsOfferList.OfferListResponse;
        if (rsOfferListInner is null)
        {
            throw new ApplicationException();
        }

        var guid = rsOfferListInner?.Identifier?.Value;
        if (guid is null)
        {
            throw new ApplicationException();
        }

        var referenceLists = rsOfferListInner?.ReferenceList;
        if (referenceLists is null)
        {
            throw new ApplicationException();
        }

        // SingleOrDefault throws if the reference list holds more than one brand list. With none,
        // brandList is empty and every brand lookup below finds nothing.
        var brandList = referenceLists.OfType<ReferenceListBrand>().SingleOrDefault()?.Brand ?? [];

        var oidList = rsOfferListInner?.OfferID;
        if (oidList is null)
        {
            throw new ApplicationException();
        }

        // OfferID entries that are not Offer are skipped, and with none the result has an empty
        // Offers array.
        var offerList = oidList.OfType<Offer>().ToArray();
        List<NdcOfferPriceUpsellResult.Offer> offerOut = [];

        foreach (var offer in offerList)
        {
            var offerWork = new NdcOfferPriceUpsellResult.Offer();
            var offerIdentifier = offer.Identifier;
            if (offerIdentifier is null)
            {
                throw new ApplicationException();
            }

            if (offer.Price as PriceDetail is not { } offerPrice)
            {
                throw new ApplicationException();
            }

            var offerPriceBreakdown = offerPrice.PriceBreakdown?.OfType<PriceBreakdownAir>().ToArray();
                // A missing breakdown becomes an empty array, giving the offer no items instead of
                // failing.
                offerPriceBreakdown ??= [];
            if (offerPriceBreakdown is null)
            {
                throw new ApplicationException();
            }


            offerWork.Owner = offerIdentifier.Authority ?? throw new ApplicationException();
            offerWork.OfferID = offer.Id ?? throw new ApplicationException();
            // TotalPrice is set only when both the amount and the currency are present. Otherwise
            // it is MoneyValue.Empty.
            offerWork.TotalPrice = offerPrice.TotalPrice.HasValue && offerPrice.CurrencyCode?.Value is not null
                ? new((decimal)offerPrice.TotalPrice.Value, offerPrice.CurrencyCode?.Value)
                : MoneyValue.Empty;


            var offerProduct = offer.Product?.OfType<ProductAir>().ToArray();
            if (offerProduct is not { Length: > 0 })
            {
                throw new ApplicationException();
            }

            List<NdcOfferPriceUpsellResult.OriginDestination> originDestinations = [];

            foreach (var product in offerProduct)
            {
                if (product is null)
                {
                    throw new ApplicationException();
                }

                // Sorting by Sequence makes the first and last segments the journey ends. For
                // example, segments A-B and B-C give the header "A-C". With no segments the header
                // is just "-".
                var flightSegments = product.FlightSegment?.OrderBy(s => s.Sequence).ToArray();
                var firstFlightSegment = flightSegments?.FirstOrDefault()?.Flight as FlightDetail;
                var lastFlightSegment = flightSegments?.LastOrDefault()?.Flight as FlightDetail;

                var composedHeader = $"{firstFlightSegment?.Departure?.Location}-{lastFlightSegment?.Arrival?.Location}";

                // Brand refs are gathered across all passenger flights of the product, so two
                // passengers on the same brand give one code. Distinct runs before the null
                // filter, which still leaves each ref once.
                var brandRefs = product.PassengerFlight?.SelectMany(pf => pf?.FlightProduct ?? [])
                    .Select(f => f.Brand?.BrandRef)
                    .Distinct()
                    .Where(b => b is not null) .ToArray();

                brandRefs ??= [];

                var brands = brandRefs.Select(br => brandList.SingleOrDefault(bl => bl.Id == br)?.Name).Where(n => n is not null).ToArray();
                // Each attribute of each referenced brand becomes "Classification - Inclusion"
                // text. An unknown ref adds nothing, and duplicate brand ids make SingleOrDefault
                // throw.
                var brandDescs = brandRefs.Select(br => brandList.SingleOrDefault(bl => bl.Id == br)?.BrandAttribute).SelectMany(bal => (bal ?? []).Select(ba => $"{ba.Classification?.ToString()} - {ba.Inclusion?.ToString()}")).ToArray();

                var originDestination = new NdcOfferPriceUpsellResult.OriginDestination
                {
                    ComposedHeader = composedHeader,
                    BrandCode = string.Join(", ", brandRefs),
                    BrandName = string.Join(", ", brands),
                    BrandDescription = brandDescs
                };

                originDestinations.Add(originDestination);
            }

            offerWork.OriginDestinations = originDestinations.ToArray();

            // Missing product ids become "---". All ids are joined with '|' into every item's
            // OfferItemID, so all items of one offer share that id.
            var tpProductIds = offerProduct.Select(p => p.Id ?? "---").ToArray();

            // A missing quantity gives PaxCount -1 but no PaxRefs. A quantity of 2 gives two "N/A"
            // refs.
            offerWork.OfferItems = offerPriceBreakdown.Select(p => new NdcOfferItem
            {
                PaxType = p.RequestedPassengerType ?? "---",
                PaxCount = p.Quantity ?? -1,
                Total = p.Amount?.GetTotal(true) ?? MoneyValue.Empty,
                OfferItemID = string.Join('|', tpProductIds),
                Mandatory = true,
                PaxRefs = Enumerable.Range(0, p.Quantity ?? 0).Select(s => "N/A").ToArray()
            }).ToArray();

            offerOut.Add(offerWork);
        }

        // ResponseID carries the response Identifier value checked at the top.
        NdcOfferPriceUpsellResult rs = new()
        {
            ResponseID = guid,
            Offers = offerOut.ToArray()
        };



        return rs;
    }
}
