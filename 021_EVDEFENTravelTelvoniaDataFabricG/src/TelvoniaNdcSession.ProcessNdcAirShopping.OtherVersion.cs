/*
 * Turns an NDC AirShoppingRS into an NdcAirShoppingResult with one Offer per airline offer, in the
 * response's order. For each offer it prices the total with the matching currency metadata,
 * follows FlightsOverview refs through FlightList to flight segments, and gives each segment the
 * cabin type that the offer's fare components assign to it. It then adds passenger-type pricing
 * and a summary of origin-destination pairs. Broken references or inconsistent data throw an
 * ApplicationException. Any exception inside is caught and rethrown as one ApplicationException
 * whose message holds a JSON dump of the exceptions. Only rs is read; no session state is touched.
 */
using Newtonsoft.Json;
using SoapWebServices.Telvonia.JallaNex.V17_4;
using SoapWebServices.Telvonia.Ndc;
using System;
using System.Linq;
using System.Text;
using System.Xml;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.Travel.Telvonia.DataFabric.Gds.TelvoniaNdcSession;
using static EVDEFEN.Travel.DataFabric.Gds.AirShoppingResult.Types;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds {
    public partial class TelvoniaNdcSession : TelvoniaSession, IGdsSessionCaching<OrderViewRS> {

        public NdcAirShoppingResult ProcessNdcAirShopping(AirShoppingRS rs) {
            try {
                // Currency metadata comes from the first OtherMetadatas1 entry that has any.
                // PriceClassList may be missing, but FlightList and OriginDestinationList are
                // dereferenced directly.
                var iCurrencyMetadatas = rs.Metadata?.OtherMetadatas1?.FirstOrDefault(mdi => mdi.CurrencyMetadatas != null)?.CurrencyMetadatas;
                var iPriceClassList = rs.DataLists.PriceClassList?.Items;
                var iFlightList = rs.DataLists.FlightList.Items;
                var iOriginDestinationList = rs.DataLists.OriginDestinationList.Items;

                NdcAirShoppingResult.Offer[] offers = rs.OffersGroup.AirlineOffers.Select(
                    (rsOffer, i) => {
                        // Only a DetailCurrencyPrice1 holding a CurrencyAmountOptType1 yields a
                        // price. Any other shape leaves totalPrice and its code null, so no
                        // currency metadata matches and the check below throws.
                        var totalPrice = (rsOffer.TotalPrice.Item as DetailCurrencyPrice1)?.Item as CurrencyAmountOptType1;
                        string totalPriceCode = totalPrice?.Code;
                        var totalDecimals = iCurrencyMetadatas.FirstOrDefault(eltr => eltr.MetadataKey == totalPriceCode)?.Decimals;
                        if(totalDecimals == null)
                            throw new ApplicationException("No CurrencyMetadatas element found for Offer " + rsOffer.OfferID + " TotalPrice code " + totalPriceCode);
                        // The raw amount goes to ScaleMoney as a string, together with the
                        // decimals found for its currency code.
                        MoneyValue totalAmount = ScaleMoney((totalPrice.Value.ToString()), totalDecimals, totalPriceCode);

                        var iFlightsOverview = rsOffer.FlightsOverview;
                        if(iFlightsOverview == null)
                            throw new ApplicationException("Offer " + rsOffer.OfferID + " has no FlightsOverview element");
                        var frs = iFlightsOverview.FlightRef.ToArray();
                        if(frs.Any(fr => fr.Value == null))
                            throw new ApplicationException("Offer " + rsOffer.OfferID + " FlightsOverview has FlightRef(s) with null value");
                        // PriceClassRef use must match PriceClassList presence. With a list, every
                        // FlightRef needs a PriceClassRef. Without one, none may carry it.
                        if(frs.Any(fr => fr.PriceClassRef == null) && iPriceClassList != null)
                            throw new ApplicationException("Offer " + rsOffer.OfferID + " FlightsOverview has FlightRef(s) with null PriceClassRef");
                        if(frs.Any(fr => fr.PriceClassRef != null) && iPriceClassList == null)
                            throw new ApplicationException("Offer " + rsOffer.OfferID + " FlightsOverview has FlightRef(s) but no PriceClassList in AirShoppingRS");
                        // Each FlightRef value is joined to the first FlightList entry with an
                        // equal FlightKey.
                        var jfrs = frs.Select(fr => new { fr, Flight = iFlightList.FirstOrDefault(f => f.FlightKey == fr.Value) }).ToArray();
                        if(jfrs.Any(jfr => jfr.Flight == null))
                            throw new ApplicationException("Offer " + rsOffer.OfferID + " FlightsOverview has FlightRef(s) without corresponding FlightKey in FlightList element(s)");
                        var segs_refs = jfrs.Select(jfr => new { jfr, Segs = jfr.Flight.SegmentReferences }).ToArray();
                        if(segs_refs.Any(sr => sr.Segs == null))
                            throw new ApplicationException("Offer " + rsOffer.OfferID + " FlightsOverview references FlightList element(s) with null-valued SegmentReferences");
                        // Splitting on a single space makes empty entries from doubled, leading or
                        // trailing spaces. For example, "S1  S2" gives "S1", "", "S2", which the
                        // next check rejects.
                        var arrs = segs_refs.Select(sr => new { sr.jfr, SegsRefs = sr.Segs.Value.Split(' ') }).ToArray();
                        if(arrs.Any(arr => arr.SegsRefs.Any(str => str == "")))
                            throw new ApplicationException("Offer " + rsOffer.OfferID + " FlightsOverview references FlightList element(s) with empty space-separated SegmentReferences");
                        // For each referenced flight, this gathers every FlightList entry whose
                        // segment refs all appear in that flight's refs, the flight itself
                        // included. The entries are ordered by where the flight's first ref sits
                        // in their own refs, and their segments are flattened. With refs "S1 S2",
                        // entries "S1 S2" (index 0) and "S2" (index -1) both qualify, and "S2"
                        // comes first.
                        var segs_flight_segs_refs = arrs.Select(arr => new { arr.jfr, Segs = iFlightList.Where(f => f.SegmentReferences.Value.Split(' ').All(seg_ref => arr.SegsRefs.Contains(seg_ref))).OrderBy(f => Array.IndexOf(f.SegmentReferences.Value.Split(' '), arr.SegsRefs[0])).SelectMany(f => f.FlightDetail.FlightSegments).ToArray() }).ToArray();

                        // Each fare component becomes a record holding its space-split
                        // SegmentRefs, cabin types and RBDs. A missing cabin type or RBD becomes
                        // "", which splits into one empty entry.
                        var fareComponents = rsOffer.OfferItem.SelectMany(it => it.FareDetail.FareComponents.FareComponent.Select(fc => new { it, fc })).Select(x => new { item = x.it, x.fc, segRefs = x.fc.SegmentRefs.Value.Split(' '), cabinTypes = (x.fc.CabinType?.CabinTypeRef?.Value ?? "").Split(' '), rbds = (x.fc.FareBasis?.RBD?.Value ?? "").Split(' ') });
                        // The three lists must be the same length, because later steps pair them
                        // by index. SegmentRefs "S1 S2" with cabins "C1 C2" and RBDs "Y Y" passes.
                        // A missing RBD on two segments fails, because it yields one entry against
                        // two.
                        if(fareComponents.Any(fcsc => fcsc.segRefs.Length != fcsc.cabinTypes.Length || fcsc.segRefs.Length != fcsc.rbds.Length))
                            throw new ApplicationException("Offer " + rsOffer.OfferID + " OfferItem(s) have FareComponent(s) with non-equal number of space-separated SegmentRefs, CabinType(s) and RBD(s)");
                        // Flattens to one row per segment ref, pairing it by position with its
                        // cabin and RBD. "S1 S2" with "C1 C2" gives (S1, C1) and (S2, C2).
                        var segmentFlattenFCs = fareComponents.SelectMany(fcsc => fcsc.segRefs.Select((segRef, i) => new { segRef, fcsc.item, fcsc.fc, cabinType = fcsc.cabinTypes[i], rbd = fcsc.rbds[i] }));

                        var segments = segs_flight_segs_refs.Select(x_sfs => x_sfs.Segs.Select(seg => {
                            // Single needs exactly one origin-destination entry keyed by the
                            // segment's reference. None or several throw, and the catch reports
                            // it.
                            var od = iOriginDestinationList.Single(od => od.OriginDestinationKey == seg.OriginDestinationReferences.Value);
                            // The fare rows of this segment (one per passenger type) must agree on
                            // one cabin type. No match or differing cabins make Single throw, and
                            // the catch below reports it.
                            var cabinType = segmentFlattenFCs.Where(sf => sf.segRef == seg.SegmentKey).Select(sf => sf.cabinType).Distinct().Single();
                            // FlightRefs holds the referenced flight's segment refs, not flight
                            // keys. CurrencyDecimals is looked up under the fixed key
                            // "CurrencyPrice", not the offer's currency code.
                            var result = new NdcAirShoppingResult.Offer.Segment(){
                                FlightRefs = x_sfs.jfr.Flight.SegmentReferences.Value.Split(' '),
                                OriginDestinationRefs = seg.OriginDestinationReferences.Value,
                                CarrierCode = seg.MarketingCarrier?.AirlineID?.Value,
                                CarrierName = seg.MarketingCarrier?.Name?.Value,
                                FlightNumber = seg.MarketingCarrier?.FlightNumber?.Value,
                                CabinType = cabinType,
                                JourneyDuration = seg.Duration,
                                VerificationNumber = seg.PriceCodeRefs?.Value?[2],
                                CurrencyDecimals = iCurrencyMetadatas.FirstOrDefault(eltr => eltr.MetadataKey == "CurrencyPrice")?.Decimals
                            };
                            return result;
                        }).ToArray()).ToArray();

                        var iOfferParams = rsOffer.Parameters;
                        if(iOfferParams == null)
                            throw new ApplicationException("Offer " + rsOffer.OfferID + " has no Parameters element");
                        var ptcPriced = iOfferParams.PTC_Priced;
                        if(ptcPriced == null)
                            throw new ApplicationException("Offer " + rsOffer.OfferID + " Parameters element has no PTC_Priced element");
                        // Quantities are grouped by passenger code, and each code is parsed into
                        // PaxType. An unknown name makes Enum.Parse throw. Two "ADT" quantities
                        // give one PricedPaxType holding two (Value, CurrencyAmountValue) pairs.
                        var pricedPaxTypes = ptcPriced.Select(ptcp => ptcp.Quantity).GroupBy(ptcq => ptcq.Code).Select(grou => new NdcAirShoppingResult.Offer.PricedPaxType() { PaxTypeCode = (PaxType) Enum.Parse(typeof(PaxType), grou.Key), MonetaryAmounts = grou.Select(grq => (grq.Value, grq.CurrencyAmountValue)).ToArray() });
                        // Segments and FlightGroup flatten the per-flight segment arrays in
                        // FlightsOverview order, and FlightGroup joins them with "-".
                        var offer = new NdcAirShoppingResult.Offer() {
                            OfferID = rsOffer.OfferID,
                            Owner = rsOffer.Owner,
                            MatchResult = rsOffer.Match?.MatchResult?.Value,
                            Application = rsOffer.Match?.Application,
                            PricedPaxTypes = pricedPaxTypes.ToArray(),
                            TotalPrice = totalAmount,
                            Segments = segments.SelectMany(s => s).ToArray(),
                            FlightGroup = string.Join("-", segments.SelectMany(s => s).Select(s => s.DepartureLocation))
                        };
                        var shoppingFlightRefs = frs.Select(fr => fr.Value).ToArray();
                        offer.ShoppingFlightRefs = shoppingFlightRefs;
                        // An origin-destination entry is kept only when every space-separated part
                        // of its key is among the offer's FlightRef values. With refs {"A", "B"},
                        // key "A B" is kept and "A C" is not.
                        var ods = iOriginDestinationList.Where(od => od.OriginDestinationKey.Split(' ').All(x => shoppingFlightRefs.Contains(x))).ToArray();
                        // Produces text such as "DEP-ARR, DEP-ARR" from the kept entries' location
                        // codes.
                        offer._OnOff = string.Join(", ", ods.Select(od => od.DepartureCode.Location.LocationCode + "-" + od.ArrivalCode.Location.LocationCode));
                        return offer;
                    }
                ).ToArray();

                var result = new NdcAirShoppingResult() { Offers = offers };

                return result;
            }
            catch(Exception e) {
                // Every exception from parsing or validation ends here, including the
                // ApplicationExceptions thrown above.
                var sb = new StringBuilder();
                var sw = new System.IO.StringWriter(sb);
                // The using block disposes the JSON writer before sb is read, so all buffered
                // output has reached the StringBuilder.
                using(var json = new JsonTextWriter(sw)) {
                    json.Formatting = Newtonsoft.Json.Formatting.Indented;
                    json.WriteStartArray();
                    // Writes one object with the type, message and stack trace for each exception
                    // that EnumerateExceptions yields for e.
                    foreach(var ex in e.EnumerateExceptions()) {
                        json.WriteStartObject();
                        json.WritePropertyName("Type"); json.WriteValue(ex.GetType().FullName);
                        json.WritePropertyName("Message"); json.WriteValue(ex.Message);
                        json.WritePropertyName("StackTrace"); json.WriteValue(ex.StackTrace);
                        json.WriteEndObject();
                    }
                    json.WriteEndArray();
                }
                // The new exception carries the details only in its message text and is not given
                // e as its inner exception.
                throw new ApplicationException("One or more errors ocurred: \n" + sb.ToString());
            }
        }

    }
}
