/*
 * Converts a unified priced offer into fixed price quotes, one for each air price breakdown, that
 * is, one per requested passenger type. Each quote gets its passengers by matching
 * OriginalPaxType, and its segment descriptors and fare components from the ProductAirConvertor
 * result keyed by passenger type. A second method builds checked-baggage conditions for one
 * segment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Convertors;
using FenvaTo.RestClient.Models;
using VCard;
using FareTypeEnum = EVDEFEN.Travel.DataFabric.FareTypeEnum;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors
{
    public static class OfferConvertor
    {
        public static GdsFixedPQ[] ToGdsFixedPQs(this PQUnifiedOffer tpOffer, string gdsBookingId, string pcc, GdsPassenger[] gdsPaxes, bool fillNdcReshopOfferId = false, bool lightRepriceResponseMode = false)
        {
            // These placeholders stay null, or at their initial status, and are passed unchanged
            // into every quote built below.
            DateTime? offerCreationTs = null;
            DateTime? offerExpirationTs = null;
            CardBase accountInformation = null;
            DateTime? validMoment = null;
            string m_Key = null;
            GdsPQStatusEnum status = GdsPQStatusEnum.UseIsPossible;
            string tpOfferId = tpOffer.Id ?? throw new ApplicationException("No Id in Offer");
            // Throws if the offer has no Identifier. The owner and uid become part of each quote
            // key and of the reshop offer id.
            tpOffer.Identifier.ToParts(out string ownerPCC, out string uid);
            string jsonId = TravelportJsonAirSession.DecorateJsonId(tpOfferId);
            // If Product is null, the is-test fails and the method throws. An empty product array
            // still passes this check.
            if (!(tpOffer.Product?.OfType<ProductAir>().ToArray() is ProductAir[] products)) throw new ApplicationException("No Product in Offer " + tpOfferId);
            PriceDetail tpPrice = tpOffer.Price as PriceDetail ?? throw new ApplicationException("No PriceDetail in Offer " + tpOfferId);
            CurrencyCode currencyCode = tpPrice.CurrencyCode ?? throw new ApplicationException("No CurrencyCode in Offer " + tpOfferId);
            // The tuple holds the segment descriptors (Item1), the fare components (Item2) and a
            // passenger count (Item3), keyed by passenger type.
            Dictionary<string, (FlightSegmentValuedDescriptor[], GdsFareComponent[], int)> zpFlights = ProductAirConvertor.ToValuedDescriptorsAndFareComponents(products, tpOffer, lightRepriceResponseMode);
            // With no price breakdowns the loop never runs, and an empty array is returned.
            IEnumerable<PriceBreakdownAir> tpPricePbsAsAir = tpPrice.PriceBreakdown?.OfType<PriceBreakdownAir>() ?? Array.Empty<PriceBreakdownAir>();
            CurrencyCode payCurrencyCode = tpPrice.CurrencyCode;
            var TotalPrice = tpPrice.TotalPrice ?? throw new ApplicationException("No TotalPrice in Price in Offer " + tpOfferId);
            // This is the whole-offer total. It is compared with each breakdown's payment below.
            MoneyValue totalMoney = MoneyValueAmountConvertor.FloatToMoneyValue(payCurrencyCode, TotalPrice);
            var ret = new List<GdsFixedPQ>();
            foreach (PriceBreakdownAir pAir in tpPricePbsAsAir)
            {
                int paxCount = 1;
                string tgPaxType = pAir.RequestedPassengerType ?? throw new ApplicationException("No RequestedPassengerType within PriceBreakdownAir for " + uid);

                // The quote key takes the form "type@jsonId|owner|uid", for example
                // "ADT@<jsonId>|<owner>|<uid>".
                string item1 = $"{tgPaxType}@{jsonId}|{ownerPCC}|{uid}";
                // The number of matched passenger indexes must equal the breakdown's Quantity, or
                // the check further down throws.
                string[] paxlist = gdsPaxes.Where(px => px.OriginalPaxType == tgPaxType).Select(px => px.PaxIndex).ToArray();

                Amount pricePerPax = pAir.Amount ?? throw new ApplicationException("No Amount within PriceBreakdownAir for " + tgPaxType + " for " + uid);
                MoneyValue BaseFare = MoneyValueAmountConvertor.GetBase(pricePerPax);
                MoneyValue Taxes = pricePerPax.GetTotalTaxes();
                MoneyValue? Fees = pricePerPax.GetTotalFeesOrNull();
                MoneyValue Payment = pricePerPax.GetTotal();
                MoneyValue TotalFare = BaseFare + Taxes + Fees;
                int qnt = pAir.Quantity ?? throw new ApplicationException("No Quantity within PriceBreakdownAir for " + tgPaxType + " for " + uid);
                // This handles a breakdown whose payment equals the offer total. For example, with
                // a Payment of 300 equal to the total, a qnt of 2 and a TotalFare of 120, 300 >
                // 240, so the per-passenger 120 is used. Otherwise Payment is kept.
                MoneyValue PriceBreakdownPayment = (Payment == totalMoney) && (Payment > (TotalFare * qnt)) ? TotalFare : Payment;
                MoneyValue EquivFare = null;
                // A child type with no flights of its own borrows the ADT entry, but only if the
                // passenger counts agree. Any other missing type throws.
                if (!zpFlights.TryGetValue(tgPaxType, out var zp))
                {
                    if (tgPaxType == "CNN" || tgPaxType == "CHD")
                    {
                        if (!zpFlights.TryGetValue("ADT", out zp))
                            throw new ApplicationException("No PassengerFlight for  shown in PriceBreakdown " + tgPaxType + " and no for ADT to assume as priced of");
                        paxCount = zp.Item3;
                        // This sums the quantities of all ADT, CNN and CHD breakdowns, and the sum
                        // must equal the ADT entry's count. For example, 2 ADT plus 1 CNN gives 3,
                        // which must match an Item3 of 3.
                        int? qChild = tpPricePbsAsAir.Where(pb => pb.RequestedPassengerType == "CNN" || pb.RequestedPassengerType == "CHD" || pb.RequestedPassengerType == "ADT").Sum(pb => pb.Quantity);
                        if (qChild != paxCount)
                            throw new ApplicationException("No PassengerFlight for " + tgPaxType + " shown in PriceBreakdown and cannot assume ATD,  fails to check for SUM of passengers in ADT PassengerFlights equals SUM of ADT/CHILD passengers in PriceBreakdowns");
                    }
                    else
                    {
                        throw new ApplicationException("No PassengerFlight for " + tgPaxType + " shown in PriceBreakdown");
                    }
                }
                // Quantity is known to be non-null here because of the earlier throw.
                if (pAir.Quantity != paxlist.Length)
                    throw new ApplicationException($"Number of passengers in PriceBreakdown isn't equal to GdsPassenger for {tpPricePbsAsAir}");

                // The arguments are positional, so their order must match the GdsFixedPQ
                // constructor. EquivFare is always null here.
                var x = new GdsFixedPQ(gdsBookingId, item1, GdsEnum.TravelPort, pcc, null, ownerPCC, false, offerCreationTs, offerExpirationTs, tgPaxType, paxlist, zp.Item1, FareTypeEnum.Undefined, null, null, false, null, false, null, accountInformation, BaseFare, EquivFare, Taxes, PriceBreakdownPayment, null, Fees, null, null, validMoment, m_Key, null, status, null, zp.Item2, null, false, false, false, false, false, null, false, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, false);
                // The reshop id is "owner|uid", the form that SplitAuthoriryAndValue takes apart
                // again.
                if (fillNdcReshopOfferId) x.NdcReshopOfferId = IdentifierConvertor.CombineAuthoriryAndValue(ownerPCC, uid);
                ret.Add(x);
            }
            return ret.ToArray();
        }
        public static void GetSegmentBaggageConditionsAndDescriptions(this PQUnifiedOffer pqUnifiedOffer, string productId, string paxType, int sequence, out BagDescription[] vdBagDescriptions, out BaggageCondition vdBaggageCondition)
        {
            // The null-forgiving operator only silences the compiler warning and adds no runtime
            // check.
            var baList = BaggageAllowanceConvertor.GetSegmentCheckedBaggageAllowances(pqUnifiedOffer.BaggageAllowanceArray!, productId, paxType, sequence);
            if (baList.Length > 0)
            {
                BaggageAllowanceConvertor.CalculateBaggageParameters(baList, out int perItem, out int perTo, out int rate, out vdBagDescriptions);
                // The text shows the per-item count. For example, a perItem of 2 gives "2PC".
                vdBaggageCondition = new BaggageCondition(BaggageMeasureType.Weight, rate, perItem, perTo, $"{perItem}PC");
            }
            else
            {
                // When no allowance is found, both outputs are null, and callers must handle that
                // case.
                vdBaggageCondition = null!;
                vdBagDescriptions = null!;
            }
        }
    }
}
