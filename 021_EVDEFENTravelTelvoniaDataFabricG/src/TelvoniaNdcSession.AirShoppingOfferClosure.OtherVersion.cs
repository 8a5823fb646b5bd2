/*
 * Converts one airline offer from an NDC AirShopping response into an NdcAirShoppingResult.Offer,
 * throwing ApplicationException with the offer ID at the first broken reference it follows. It
 * scales the total price with the currency metadata's decimals, resolves flight refs to FlightList
 * entries, those to space-separated segment references, and fare components to one entry per
 * segment with its cabin and RBD. A new OfferClosure holds these intermediate values so its
 * ToOfferSegments and ToOfferItem methods can build segments and offer items. Last it groups
 * priced passenger types and records the online status of matching origin-destinations.
 */
using System.Linq;

 namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
 {
     public partial class TelvoniaNdcSession
         :
             TelvoniaSession,
             EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<SoapWebServices.Telvonia.Ndc.OrderViewRS>
     {
         private sealed partial class AirShoppingRSClosure
         {
             internal NdcAirShoppingResult.Offer ReadOffer(SoapWebServices.Telvonia.Ndc.AirShoppingRSOffersGroupAirlineOffersOffer rsOffer, int i)
             {
                 // The closure points back to this shopping closure through parent.
                 TelvoniaNdcSession.OfferClosure a = new TelvoniaNdcSession.OfferClosure();
a.parent = this;
a.rsOffer = rsOffer;
// If either cast does not match, totalPriceOT and the price code are null.
var totalPriceOT = (a.rsOffer.TotalPrice.Item as SoapWebServices.Telvonia.Ndc.DetailCurrencyPrice1)?.Item as SoapWebServices.Telvonia.Ndc.CurrencyAmountOptType1;
a.totalPriceCode = totalPriceOT?.Code;
// Decimals come from the metadata entry keyed by the price code; no entry leaves it null, which
// throws below.
a.totalDecimals = iCurrencyMetadatas.FirstOrDefault(i => i.MetadataKey == a.totalPriceCode)?.Decimals;
if (a.totalDecimals == null)
    throw new System.ApplicationException("No CurrencyMetadatas element found for Offer " + a.rsOffer.OfferID + " TotalPrice code " + a.totalPriceCode);
var totalAmount = ScaleMoney(totalPriceOT.Value.ToString(), a.totalDecimals, a.totalPriceCode);
                 var overview = a.rsOffer.FlightsOverview;
if (overview == null)
    throw new System.ApplicationException("Offer " + a.rsOffer.OfferID + " has no FlightsOverview element");
// The FlightRef list is copied into an array once, so every check and later step works on the same
// items.
var flightRefs = overview.FlightRef.Select(fr => fr).ToArray();
if (flightRefs.Any(fr => fr == null))
    throw new System.ApplicationException("Offer " + a.rsOffer.OfferID + " FlightsOverview has FlightRef(s) with null value");
// Price class references must match the response: a missing PriceClassRef is rejected only when a
// PriceClassList exists, and a present one only when it does not.
if (flightRefs.Any(fr => fr.PriceClassRef == null) && iPriceClassList != null)
    throw new System.ApplicationException("Offer " + a.rsOffer.OfferID + " FlightsOverview has FlightRef(s) with null PriceClassRef");
if (flightRefs.Any(fr => fr.PriceClassRef != null) && iPriceClassList == null)
    throw new System.ApplicationException("Offer " + a.rsOffer.OfferID + " FlightsOverview has FlightRef(s) but no PriceClassList in AirShoppingRS");
// Each flight ref takes the first of its keys that matches a FlightKey in the flight list; a ref
// with no keys or no match gets a null Flight, rejected next.
var flights = flightRefs.Select(fr => new
{
    FlightRef = fr,
    Flight = fr.FlightReferencesKey == null
        ? null
        :
        fr.FlightReferencesKey.Select(fk => iFlightList.FirstOrDefault(f => f.FlightKey == fk)).FirstOrDefault(f => f != null)
}).ToArray();
if (flights.Any(f => f.Flight == null))
    throw new System.ApplicationException("Offer " + a.rsOffer.OfferID + " FlightsOverview has FlightRef(s) without corresponding FlightKey in FlightList element(s)");
var segmentRefs = flights.Select(f => new
{
    f,
    SegmentReferences = f.Flight.SegmentReferences as SoapWebServices.Telvonia.Ndc.IFlightSegmentReferences
}).ToArray();
if (segmentRefs.Any(f => f.SegmentReferences == null))
    throw new System.ApplicationException("Offer " + a.rsOffer.OfferID + " FlightsOverview references FlightList element(s) with null-valued SegmentReferences");
// Splitting on single spaces turns "S1  S2" or a trailing space into an empty ID, which the check
// below rejects.
var segmentRefIds = segmentRefs.Select(f => new
{
    f.f,
    SegmentRefIDs = f.SegmentReferences.Value.Split(' ') // assume space-separated
}).ToArray();
if (segmentRefIds.Any(f => (f.SegmentRefIDs.All(sr => sr.Length > 0) == false)))
    throw new System.ApplicationException("Offer " + a.rsOffer.OfferID + " FlightsOverview references FlightList element(s) with empty space-separated SegmentReferences");
var segmentFlights = segmentRefIds.Select(ReadSegmentFlights).ToArray();
// Each fare component carries parallel space-separated lists: segment refs, cabin types and RBDs.
var flattenedFCs = a.rsOffer.OfferItem.SelectMany(of => of.FareComponent.Select(fc => new { of, fc })).
                   Select(of_fc => new
                   {
                       of_fc.of,
                       fc = (SoapWebServices.Telvonia.Ndc.IFareComponentType)of_fc.fc,
                       SegmentRef = of_fc.fc.SegmentRef.Value.Split(' '),
                       CabinType = of_fc.fc.CabinType.Select(ct => ct.CabinTypeCode.Value).ToArray(),
                       RBD = of_fc.fc.FareBasis.GetInstance<SoapWebServices.Telvonia.Ndc.FareBasisType1>().RBD.Value.Split(' '),
                   });
// The three lists must have equal length, e.g. SegmentRef "S1 S2" needs two cabin types and RBD "Y
// M".
if (flattenedFCs.Any(f => (f.SegmentRef.Length != f.CabinType.Count() || f.CabinType.Count() != f.RBD.Length)))
    throw new System.ApplicationException("Offer " + a.rsOffer.OfferID + " OfferItem(s) have FareComponent(s) with non-equal number of space-separated SegmentRefs, CabinType(s) and RBD(s)");
// Each segment position k is paired with the k-th cabin type and RBD, giving one entry per segment
// per fare component.
a.segmentFlattenFCs = flattenedFCs.SelectMany(of_fc => of_fc.SegmentRef.Select((segmentRef, k) => new { of_fc, SegmentRef = segmentRef, Index = k })).
                             Select(x => new
                             {
                                 SegmentRef = x.SegmentRef,
                                 OfferItemType = x.of_fc.of,
                                 FareComponentType = x.of_fc.fc,
                                 CabinType = x.of_fc.CabinType[x.Index],
                                 RBD = x.of_fc.RBD[x.Index]
                             });
// One segment array per flight; Segments flattens them, and FlightGroup joins their segment refs
// with "-".
NdcAirShoppingResult.Offer.Segment[][] segments = segmentFlights.Select(a.ToOfferSegments).ToArray();

    var parameters = a.rsOffer.Parameters;
    if (parameters == null)
        throw new System.ApplicationException("Offer " + a.rsOffer.OfferID + " has no Parameters element");
    var ptcPriced = parameters.PTC_Priced;
    if (ptcPriced == null)
        throw new System.ApplicationException("Offer " + a.rsOffer.OfferID + " Parameters element has no PTC_Priced element");
    // Quantities are grouped by passenger type value; a null Index becomes 0, e.g. two ADT
    // quantities with indexes "1" and "2" give PaxType ADT with Indexes [1, 2].
    NdcAirShoppingResult.Offer.PricedPaxType[] pricedPaxTypes 
        = ptcPriced.Select(ptcP => ptcP.Quantity).GroupBy(q => q.Value).
          Select(g => new NdcAirShoppingResult.Offer.PricedPaxType()
          {
              PaxType = g.Key,
              Indexes = g.Select(q => q.Index == null ? 0 : int.Parse(q.Index)).ToArray()
          }).ToArray(); // prefer object array instead of collection for output(?)
    // MatchResult and Application stay null when Match is not an OfferMatchType1.
    NdcAirShoppingResult.Offer offer = new NdcAirShoppingResult.Offer()
    {
        OfferID = a.rsOffer.OfferID,
        Owner = a.rsOffer.Owner,
        MatchResult = (a.rsOffer.Match as SoapWebServices.Telvonia.Ndc.OfferMatchType1)?.MatchResult?.Value,
        Application = (a.rsOffer.Match as SoapWebServices.Telvonia.Ndc.OfferMatchType1)?.Application,
        PricedPaxTypes = pricedPaxTypes,
        TotalPrice = totalAmount,
        Segments = segments.SelectMany(s => s).ToArray(),
        FlightGroup = string.Join("-", segments.SelectMany(segs => segs.Select(g => g.SegmentRef)))
    };
    // additional optional variables/properties (for caching)
    offer.OfferItems = a.rsOffer.OfferItem.Select(a.ToOfferItem).ToArray();
                     // ToArray is again because value is used for indexing, hence lazy eval leads
                     // to wrong result if (the rolled out) value changes at later time w/o cacher(!)
                     // see also: https://stackoverflow.com/questions/7854250/why-choose-eager-loading-over-lazy-loading
    a.shoppingFlightRefs = flightRefs.Select(sfr => sfr.Value).ToArray();
    // The same flight ref values drive the origin-destination filter below.
    offer.ShoppingFlightRefs = a.shoppingFlightRefs;

    // This reads only the origin-destinations that reference one of this offer's flights, keeping
    // only IsOnline values listed in FILTER_OnOffs.
    var od_filtered = iOriginDestinationList.Where(od => FILTER_OnOffs.Contains(od.IsOnline)
        && od.FlightReferences.Value.Split(' ').Any(fr => a.shoppingFlightRefs.Contains(fr))).ToArray();
    // Lists each matching IsOnline value through StringifyOnOff, joined with ", ".
    offer._OnOff = string.Join(", ", od_filtered.Select(od => StringifyOnOff(od.IsOnline)));
         return offer;
             }
         }
     }
 }
