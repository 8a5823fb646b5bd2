/*
 * Builds NDC offer items, fare bases, seat offers and rebook checks from Travelport JSON air
 * response data. The lookups take the response lists as arguments instead of reading shared state.
 * Most find an entry by Id with SingleOrDefault, which throws when two entries share that Id, and
 * then read its fields. Segment and passenger-type filters test whether a value is in the item's
 * sequence or type lists.
 */
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using FenvaTo.RestClient.Models;
using BaggageAllowance = FenvaTo.RestClient.Models.BaggageAllowance;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public partial class TravelportJsonAirSession : GdsSessionOptimization
{
    /// <summary>
    /// Keeps the allowances whose segment sequence list has the segment number, then those that
    /// list the pax type. It returns null when paxType is null, and a null Allowances array when
    /// the input list is null. A missing SegmentSequenceList or PassengerTypeCodes counts as no
    /// match.
    /// </summary>
    private (string PaxType, BaggageAllowance[]? Allowances)? AuxGetBaggageAllowance(int? segmentSeqNumber, string? paxType, List<BaggageAllowance>? baggageAllowanceList)
    {
        BaggageAllowance[]? tpSegmentBaggageAllowance = baggageAllowanceList?.Where(ba => ba.SegmentSequenceList?.Contains(segmentSeqNumber) ?? false).ToArray();
        return paxType is null
                 ? null
                 : (paxType, tpSegmentBaggageAllowance
                                 ?.Where(ba => ba.PassengerTypeCodes?.Contains(paxType) ?? false)
                                 .ToArray());
    }

    /// <summary>
    /// Each of the three Single calls throws unless exactly one flight product covers the segment.
    /// The switch has no default arm, so any other FareType value throws SwitchExpressionException.
    /// </summary>
    NdcAirShoppingResult.Offer.Segment.FareBasis GetFareBasis(PassengerFlight f, int? segmentSeqNumber)
    {
        var fareBasis = new NdcAirShoppingResult.Offer.Segment.FareBasis
        {
            PaxType = f.PassengerTypeCode,
            Code = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber)).FareBasisCode,
            AirShoppingPriceType = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber)).FareType switch
            {
                FareTypeEnum.Public => AirShoppingPriceType.U,
                FareTypeEnum.Private => AirShoppingPriceType.Q,
                FareTypeEnum.Unknown => AirShoppingPriceType.Q,
                FareTypeEnum.Default => AirShoppingPriceType.Negotiated,
            },
            TicketDesignator = f.FlightProduct.Single(p => p.SegmentSequence.Contains(segmentSeqNumber)).TicketDesignator,
        };
        return fareBasis;
    }

    static Brand? FindBrand(List<Brand> brandList, string? brandRef)
        => brandList.SingleOrDefault(b => b.Id == brandRef);

    static TermsAndConditionsAir? FindTermsAndConditions(List<TermsAndConditionsAir> termsAndConditionsList, string? termsAndConditionsRef)
        => termsAndConditionsList.SingleOrDefault(t => t.Id == termsAndConditionsRef);

    static string? GetBrandName(List<Brand> brandList, string br)
        => brandList.SingleOrDefault(bl => bl.Id == br)?.Name;

    static List<BrandAttribute>? GetBrandAttributes(List<Brand> brandList, string br)
        => brandList.SingleOrDefault(bl => bl.Id == br)?.BrandAttribute;

    /// <summary>
    /// Missing data gets marker values: pax type "---", count -1 and total MoneyValue.Empty.
    /// Product ids are joined with '|', so ["a","b"] gives "a|b". PaxRefs holds one "N/A" per
    /// quantity and is empty when Quantity is null.
    /// </summary>
    static NdcOfferItem GetProductItem(PriceBreakdownAir p, string[] tpProductIds) => new()
    {
        PaxType = p.RequestedPassengerType ?? "---",
        PaxCount = p.Quantity ?? -1,
        Total = (p.Amount is null ? null : MoneyValueAmountConvertor.GetTotal(p.Amount, true)) ?? MoneyValue.Empty,
        OfferItemID = string.Join('|', tpProductIds),
        Mandatory = true,
        PaxRefs = Enumerable.Range(0, p.Quantity ?? 0).Select(s => "N/A").ToArray(),
    };

    /// <summary>
    /// Pairs each passenger flight of the given pax type with the product that owns it. Products
    /// without a PassengerFlight list add nothing.
    /// </summary>
    private static IEnumerable<(PassengerFlight pf, ProductAir p)> GetPassengerFlightsForPax(
        string pqPaxType, IEnumerable<ProductAir> productsAir)
    {
        return productsAir.SelectMany(ap => ap.PassengerFlight?.Where(pf => pf.PassengerTypeCode == pqPaxType)
                                                               .Select(pf => (pf, ap))
                                            ?? Array.Empty<(PassengerFlight, ProductAir)>());
    }

    /// <summary>
    /// Throws ApplicationException naming the flight, product and offer ids when no flight matches.
    /// SingleOrDefault also throws when two flights share the id.
    /// </summary>
    static Flight FindFlight(List<Flight> flightList, string fr, ProductOptions tpPO, CatalogOffering tpCO)
        => flightList.SingleOrDefault(f => f.Id == fr)
           ?? throw new ApplicationException($"No Flight with Id {fr} found " + $"for Product {tpPO.Id} of the Offer {tpCO.Id}");

    static NdcSeatAvailabilityResult.SeatOffer GetSeatOffer(
        TravelerIdentifierRef? o,
        string? catalogOfferings,
        string? catalogOffering,
        string segTattoo,
        NdcSeatAvailabilityResult.Seat seat,
        MoneyValue total)
    {
        // The Id goes through DecorateJsonId to become the passenger tattoo. The Value is placed
        // in the offer item id after the two catalog offering values, joined by '|'.
        string id = o?.Id ?? throw new ApplicationException("No TravelerIdentifierRef.Id");
        string value = o?.Value ?? throw new ApplicationException("No TravelerIdentifierRef.Value");
        string passengerTattoo = DecorateJsonId(id);
        return new NdcSeatAvailabilityResult.SeatOffer
        {
            OfferItemID = $"{catalogOfferings}|{catalogOffering}|{value}",
            SegmentTattoo = segTattoo,
            PassengerTattoo = passengerTattoo,
            Seat = seat,
            Total = total,
        };
    }

    /// <summary>
    /// A rebook counts only when the booking class changed to a non-blank value and the marketing
    /// carrier matches a quarantine carrier code, ignoring case.
    /// </summary>
    static bool IsQuarantinedRebook(GdsSegmentRebook sr, FindBetterValueConditions conditions)
        => sr.BookingClassNew != sr.BookingClassOld
        && !string.IsNullOrWhiteSpace(sr.BookingClassNew)
        && conditions.OptimizationQuarantines.Any(x => string.Equals(sr.MarketingCarrierCode, x.CarrierCode, StringComparison.OrdinalIgnoreCase));
}
