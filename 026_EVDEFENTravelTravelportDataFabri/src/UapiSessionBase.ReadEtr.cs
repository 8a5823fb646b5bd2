/*
 * Fills a GdsTicket from a Travelport electronic ticket record (ETR), covering conjunction
 * tickets, amounts, passenger, payment, endorsements, fare calculation and coupons. Amounts are
 * layered in a fixed order: the ETR's own prices, then the payment sum, then audit data, then a
 * matching air pricing, so each later source overwrites the earlier one. The pricing used can be
 * swapped for a ticketed pricing from the session's Record when the ETR carries a stored fare
 * quote. Coupons of all conjunction tickets go into one continuously numbered list that replaces
 * gdsTicket.Coupons at the end. For 1G records, the ticketing command is then parsed and applied
 * to the ticket.
 */
using BrivoLio;
using EVDEFEN.API.Internal;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;
using System.Text.RegularExpressions;
using Match = System.Text.RegularExpressions.Match;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        public void ReadETR(GdsTicket gdsTicket, ETR etr)
        {
            // Offset added to each coupon number so coupons of later conjunction tickets keep
            // counting on; it grows by 4 per ticket.
            byte cpnid = 0;
            List<GdsTicketCoupon> cpns = new();
            BaggageAllowanceInfo allowanceInfo = null;
            webservices.travelport.BaggageAllowance allowance = null;

            // For a conjunction set the first ticket gives the ticket number and the last one is
            // passed to Conjunct; with one ticket both are the same number.
            gdsTicket.TicketNo = etr.Ticket.First().TicketNumber;
            gdsTicket.Conjunct(etr.Ticket.Last().TicketNumber);
            if (!string.IsNullOrWhiteSpace(etr.TourCode))
            {
                gdsTicket.TourCode = etr.TourCode;
            }
            // This loop runs over every ticket, so a later ticket's exchange numbers and tour code
            // overwrite an earlier one's.
            foreach (var etrTicket in etr.Ticket)
            {
                if (etrTicket.ExchangedTicketInfo?.Length > 0)
                {
                    // Takes the first non-null exchanged number as the original ticket and the
                    // last as the ticket directly exchanged.
                    gdsTicket.OriginalTicketNo = etrTicket.ExchangedTicketInfo.FirstOrDefault(x => x.Number != null)?.Number;
                    gdsTicket.InExchangeOfTicketNo = etrTicket.ExchangedTicketInfo.LastOrDefault(x => x.Number != null)?.Number;
                }

                if (etrTicket.TourCode?.Length > 0)
                {
                    // A ticket-level tour code, with its parts joined by spaces, replaces the
                    // record-level one set above.
                    gdsTicket.TourCode = string.Join(" ", etrTicket.TourCode.Select(tc => tc.Value));
                }
            }
            foreach (var etrTicket in etr.Ticket)
            {
                // Everything in this loop up to the coupons reads record-level fields, so each
                // pass of the loop writes the same values again.
                var issuerAgency = etr.AgencyInfo?.FirstOrDefault(a => a.ActionType == AgentActionActionType1.Created);
                if (issuerAgency != null)
                {
                    gdsTicket.IssuerCode = issuerAgency.AgentCode;
                }

                var issuedDate = TravelportDataHelper.GetDateTimeOffset(etr.IssuedDate);
                // The issue date is set only once; a date already on the ticket is kept.
                if (issuedDate != null && gdsTicket.IssuedDate == null)
                {
                    // For 1G only the calendar date is kept, with no kind. For 1P a time of
                    // exactly 00:00:00 is also treated as date only, while any other time is
                    // converted to UTC. For example, a 1P value of 10:30 at +02:00 becomes 08:30
                    // UTC.
                    if (etr.ProviderCode == "1G")
                    {
                        gdsTicket.IssuedDate = DateTime.SpecifyKind(issuedDate.Value.DateTime.Date, DateTimeKind.Unspecified);
                    }
                    else if (etr.ProviderCode == "1P" && issuedDate.Value.DateTime.Hour == 0 && issuedDate.Value.DateTime.Minute == 0 && issuedDate.Value.DateTime.Second == 0)
                    {
                        gdsTicket.IssuedDate = DateTime.SpecifyKind(issuedDate.Value.DateTime.Date, DateTimeKind.Unspecified);
                    }
                    else gdsTicket.IssuedDate = issuedDate.Value.UtcDateTime;
                }

                if (etr.TotalPrice != null)
                    gdsTicket.Total = new MoneyValue(etr.TotalPrice);

                if (etr.BasePrice != null)
                    gdsTicket.BaseFare = new MoneyValue(etr.BasePrice);

                if (etr.Taxes != null)
                    gdsTicket.TaxTotal = new MoneyValue(etr.Taxes);

                if (etr.EquivalentBasePrice != null)
                {
                    MoneyValue equiv = new MoneyValue(etr.EquivalentBasePrice);
                    if (equiv != gdsTicket.BaseFare)
                        gdsTicket.EquivFare = equiv;
                }

                // For a ticket that is not an exchange and has no usable total, the total becomes
                // the sum of the payments.
                if (string.IsNullOrEmpty(gdsTicket.InExchangeOfTicketNo) && (gdsTicket.Total == null || gdsTicket.Total.IsZero) && etr.Payment != null)
                {
                    gdsTicket.Total = etr.Payment.Sum(pmnt => new MoneyValue(pmnt.Amount));
                }
                // For an exchange, the payments are taken as the additional amount collected
                // rather than as the total.
                if (gdsTicket.InExchangeOfTicketNo != null && etr.Payment != null)
                {
                    gdsTicket.ExchangeAddValue = etr.Payment.Sum(pmnt => new MoneyValue(pmnt.Amount));
                }
                // Audit data, when present, overrides the prices read so far.
                if (etr.AuditData != null)
                {
                    if (etr.AuditData.TotalPrice != null)
                        gdsTicket.Total = new MoneyValue(etr.AuditData.TotalPrice);

                    if (etr.AuditData.BasePrice != null)
                        gdsTicket.BaseFare = new MoneyValue(etr.AuditData.BasePrice);

                    if (etr.AuditData.Taxes != null)
                        gdsTicket.TaxTotal = new MoneyValue(etr.AuditData.Taxes);

                    if (etr.AuditData.EquivalentBasePrice != null)
                    {
                        MoneyValue equiv = new MoneyValue(etr.AuditData.EquivalentBasePrice);
                        if (equiv != gdsTicket.BaseFare)
                            gdsTicket.EquivFare = equiv;
                    }
                }

                if (gdsTicket.TaxTotal != null && gdsTicket.Total != null)
                {
                    // Only the currency label is replaced and the amount is kept unconverted. For
                    // example, a tax total of 50 EUR with a total in USD becomes 50 USD.
                    if (gdsTicket.TaxTotal.Currency != gdsTicket.Total.Currency)
                        gdsTicket.TaxTotal = new MoneyValue(gdsTicket.TaxTotal.Amount, gdsTicket.Total.Currency);
                }

                // A ticket with a tour code and no base fare amount, or a zero one, is marked as
                // having an IT base fare.
                gdsTicket.BaseFareIsIT = (gdsTicket.TourCode != null && (gdsTicket.BaseFare == null || (gdsTicket.BaseFare.Amount == null || gdsTicket.BaseFare.IsZero)));

                AirPricingInfo airPricingInfo = etr.AirPricingInfo;
                bool? brandMatched = null;
                // A stored fare quote is replaced by the first ticketed pricing of the record's
                // first item. If there is none, the quote is kept and its brands are flagged as
                // matched.
                if (airPricingInfo?.PricingType == "StoredFareQuote")
                {
                    AirPricingInfo spnapricingInfo = Record?.Items?.FirstOrDefault()?.AirPricingInfo?.FirstOrDefault(IsIssuedSharesPricingInfo);
                    if (spnapricingInfo != null)
                    {
                        airPricingInfo = spnapricingInfo;
                    }

                    else brandMatched = true;

                }

                // For Sirena, a pricing in which any coupon's fare basis contains "/IT" is
                // discarded, so none of its amounts, pax type, endorsements, fare calc or baggage
                // are used.
                if (GDSType == GdsEnum.Sirena && airPricingInfo?.FareInfo != null && etrTicket.Coupon.Any(c => airPricingInfo.FareInfo.Any(f => f.Key == c.FareInfoRef && f.FareBasis.Contains("/IT")))) airPricingInfo = null;

                bool totalsAreEqual = false;
                if (airPricingInfo != null)
                {
                    var total = new MoneyValue(airPricingInfo.TotalPrice);
                    // Pricing amounts win when the ticket has no total or a zero total, or when
                    // the ticket total is at least the pricing total. For example, a ticket total
                    // of 120 against a pricing of 100 becomes 100, while a ticket total of 90 is
                    // kept.
                    if ((gdsTicket.Total == null || gdsTicket.Total.IsZero) || gdsTicket.Total >= total)
                    {
                        totalsAreEqual = true;
                        gdsTicket.Total = total;
                        gdsTicket.BaseFare = new MoneyValue(airPricingInfo.BasePrice);
                        // Recomputed from the pricing, so a priced base fare clears an IT flag set
                        // from the tour code.
                        gdsTicket.BaseFareIsIT = gdsTicket.BaseFare.Amount == null;

                        MoneyValue equiv = new MoneyValue(airPricingInfo.EquivalentBasePrice);
                        // The equivalent fare is stored only when it differs from the base fare.
                        if (equiv != gdsTicket.BaseFare)
                            gdsTicket.EquivFare = equiv;
                        gdsTicket.TaxTotal = new MoneyValue(airPricingInfo.Taxes);

                        if (airPricingInfo.TaxInfo != null)
                            gdsTicket.Taxes = airPricingInfo.TaxInfo.Select(t => new GdsTax(t.Category, new MoneyValue(t.Amount), null)).ToList();

                        if (airPricingInfo.ActionDetails?.Text != null)
                            gdsTicket.TicketingCommand = airPricingInfo.ActionDetails?.Text;
                    }
                }

                // The priced pax type is set only once, on the first pass that finds one.
                if (airPricingInfo != null
                    && gdsTicket.PricedPaxType == null)
                {
                    // When FareInfo is missing, the whole chain yields null and PricedPaxType
                    // stays null.
                    gdsTicket.PricedPaxType = airPricingInfo
                        ?.FareInfo
                        ?.Select(x => x.PassengerTypeCode)
                        .FirstOrDefault(p => !string.IsNullOrWhiteSpace(p) && p != "SNN" && p != "INT" && p != "CHL"); //if airline specify multiple types for single pax by price strategies, we take the one that is not SNN (SNN - is default type received from Galileo from PQ)
                }

                if (etr.PseudoCityCode != null)
                    gdsTicket.PCC = etr.PseudoCityCode;
                // The traveler type is the default. For 1G, a name remark starting with "P-" that
                // matches PaxTypeRemarkRegex overrides it with its paxtype group.
                gdsTicket.PaxType = etr.BookingTraveler.TravelerType;
                if (etr.ProviderCode == "1G")
                {
                    string remark = etr.BookingTraveler.NameRemark?.FirstOrDefault(x => x.RemarkData?.StartsWith("P-") ?? false)?.RemarkData;
                    if (remark != null)
                    {
                        var m = PaxTypeRemarkRegex.Match(remark);
                        if (m.Success) gdsTicket.PaxType = m.Groups["paxtype"].Value;
                    }
                }

                // The name is rewritten when the ticket belongs to a different traveler key, when
                // a name part is blank, or when the first name is the placeholder "Passenger".
                if (gdsTicket.PaxTatoo != etr.BookingTraveler.Key || string.IsNullOrWhiteSpace(gdsTicket.PaxSurname) || string.IsNullOrWhiteSpace(gdsTicket.PaxFirstname) || gdsTicket.PaxFirstname == "Passenger")
                {
                    gdsTicket.PaxTatoo = etr.BookingTraveler.Key;
                    // Name parts are joined with a space and trimmed, so a missing suffix or
                    // prefix leaves no stray space; for example, First "ANNA" with no prefix gives
                    // "ANNA".
                    gdsTicket.PaxSurname = (etr.BookingTraveler.BookingTravelerName.Last + " " + etr.BookingTraveler.BookingTravelerName.Suffix).Trim();
                    gdsTicket.PaxFirstname = (etr.BookingTraveler.BookingTravelerName.Prefix + " " + etr.BookingTraveler.BookingTravelerName.First).Trim();
                }

                // Segment references come only from TKNE SSRs.
                if (etr.BookingTraveler.SSR != null)
                    gdsTicket.SegTatoos = etr.BookingTraveler.SSR.Where(ssr => ssr.Type == "TKNE").Select(ssr => ssr.SegmentRef).ToArray();


                if (etr.ProviderLocatorCode != null)
                    gdsTicket.PNR = etr.ProviderLocatorCode;

                gdsTicket.CarrierCode = etr.PlatingCarrier;
                if (etr.SupplierLocator != null)
                {
                    // A single supplier locator is used whatever its carrier. With several, only
                    // the one whose supplier code equals the plating carrier, ignoring case, is
                    // used; a blank plating carrier makes the helper return null, so none of them
                    // matches.
                    if (etr.SupplierLocator.Length == 1) gdsTicket.CarrierRef = etr.SupplierLocator[0].SupplierLocatorCode;
                    else
                    {
                        var carrierPnr = etr.SupplierLocator.FirstOrDefault(s => !string.IsNullOrWhiteSpace(s.SupplierCode) && s.SupplierCode.Equals(IfDefaultEmptyTpPlatingCarrierCode(GDSType, etr.PlatingCarrier), StringComparison.InvariantCultureIgnoreCase));
                        if (carrierPnr != null) gdsTicket.CarrierRef = carrierPnr.SupplierLocatorCode;
                    }
                }

                gdsTicket.IATA = etr.IATANumber;
                var fopr = etr.FormOfPayment?.DecodeFop(etr.CreditCardAuth);
                if (fopr != null)
                {
                    // Card details are copied only when a card number was decoded, while the form
                    // of payment is set whenever decoding gave a result.
                    if (fopr.CreditCardNumber != null)
                    {
                        gdsTicket.CreditCardNumber = fopr.CreditCardNumber;
                        gdsTicket.CreditCardCode = fopr.CreditCardCode;
                        gdsTicket.CreditCardExpireDate = fopr.CreditCardExpireDate;
                        gdsTicket.CreditCardAuthCode = fopr.CreditCardAuthCode;
                    }
                    gdsTicket.FOP = fopr.Fop;
                }

                // Ticket endorsements take precedence. Otherwise each fare's non-blank
                // endorsements are joined with "/", duplicates across fares are dropped, and the
                // results are joined with CRLF.
                if (etrTicket.TicketEndorsement != null)
                    gdsTicket.Endorsment = string.Join("\r\n", etrTicket.TicketEndorsement.Select(en => en.Value));
                else if (airPricingInfo?.FareInfo != null)
                {
                    var endorsements = airPricingInfo
                        ?.FareInfo
                        .Where(x => x.Endorsement != null && x.Endorsement.Any(e => !string.IsNullOrWhiteSpace(e.Value)))
                        .Select(x =>
                            string.Join("/", x.Endorsement
                                .Where(e => !string.IsNullOrWhiteSpace(e.Value))
                                .Select(e => e.Value)
                            )
                        )
                        .Distinct()
                        .ToArray();

                    if (endorsements.Any())
                        gdsTicket.Endorsment = string.Join("\r\n", endorsements);
                }

                if (airPricingInfo?.FareCalc != null && etr?.FareCalc != null)
                {
                    // Both fare calculations are tested for an "END" followed by an "XF" part.
                    var pricingFareCalcMath = Regex.Match(airPricingInfo.FareCalc, @"END.* (\d+(\.\d+)?)?XF(?<details>.*)");
                    var etrFareCalcMath = Regex.Match(etr.FareCalc, @"END.* (\d+(\.\d+)?)?XF(?<details>.*)");
                    // When both or neither have that part, the longer string wins. Otherwise the
                    // one that has it wins.
                    if (pricingFareCalcMath.Success == etrFareCalcMath.Success)  //both computed or both not computed
                    {

                        gdsTicket.FareCalculation = airPricingInfo.FareCalc.Length > etr.FareCalc.Length ? airPricingInfo.FareCalc : etr.FareCalc;
                    }

                    else
                    {

                        if (pricingFareCalcMath.Success)
                        {
                            gdsTicket.FareCalculation = airPricingInfo.FareCalc;
                        }
                        else
                        {
                            gdsTicket.FareCalculation = etr.FareCalc;
                        }

                    }
                }
                else
                {
                    // With only one fare calculation present, the pricing's is preferred over the
                    // ETR's.
                    gdsTicket.FareCalculation = airPricingInfo?.FareCalc ?? etr?.FareCalc;
                }
                if (etr.BookingTraveler.PhoneNumber != null)
                {
                    gdsTicket.Telephone = string.Join("\r\n", etr.BookingTraveler.PhoneNumber.Select(pn => pn.Number));
                }

                // Coupons reuse any existing coupon with the same number, so fields this loop does
                // not set keep their earlier values.
                foreach (var cpn in etrTicket.Coupon)
                {
                    // byte.Parse throws on a coupon number that is not numeric or is above 255.
                    // For example, coupon 2 of the second ticket becomes 2 + 4 = 6.
                    byte cpnNumber = byte.Parse(cpn.CouponNumber);
                    cpnNumber += cpnid;

                    // When a number skips ahead of the highest one so far, a single ARUNK coupon
                    // is inserted at the next number, however large the gap is.
                    if (cpnNumber != (cpns.Count != 0 ? cpns.Max(x => x.CouponNo) : 0) + 1)
                        cpns.Add(new GdsTicketCoupon(gdsTicket.TicketNo, (byte)((cpns.Count != 0 ? cpns.Max(x => x.CouponNo) : 0) + 1)) { DepartureCode = "ARUNK" });

                    GdsTicketCoupon ticketCpn = gdsTicket.Coupons?.FirstOrDefault(x => x.CouponNo == cpnNumber) ?? new GdsTicketCoupon(gdsTicket.TicketNo, cpnNumber);

                    if (!string.IsNullOrWhiteSpace(cpn.DepartureTime))
                    {
                        var departureDateTime = TravelportDataHelper.GetDateTimeOffset(cpn.DepartureTime);
                        if (departureDateTime != null)
                            ticketCpn.DepartureDateTime = departureDateTime.Value.DateTime;
                    }

                    ticketCpn.DepartureCode = cpn.Origin;
                    ticketCpn.ArrivalCode = cpn.Destination;
                    ticketCpn.CarrierCode = cpn.MarketingCarrier;
                    ticketCpn.SetBaggage(null, cpn.OperatingCarrier);
                    ticketCpn.FlightNo = cpn.MarketingFlightNumber;
                    ticketCpn.BookingClass = cpn.BookingClass;
                    ticketCpn.CodedStatus = cpn.Status;
                    ticketCpn.CouponStatus = GdsTicketCouponStatusEnumHelper.DecodeTravelport(cpn.Status);
                    // Ticket designators are appended to the fare basis with "/"; for example,
                    // "YOW" with designator "CH" gives "YOW/CH".
                    string farebasis = cpn.TicketDesignator==null? (cpn.FareBasis ?? ""):(cpn.FareBasis + "/" + string.Join("/", cpn.TicketDesignator.Select(x => x.Value)));
                    ticketCpn.FareBasis = farebasis;

                    // The allowance for the ticket's pax type is looked up again whenever none is
                    // held, including after it was cleared at its destination.
                    if (allowanceInfo == null && etr.BaggageAllowances != null)
                        allowanceInfo = etr.BaggageAllowances.BaggageAllowanceInfo.FirstOrDefault(x => x.TravelerType == gdsTicket.PaxType);

                    FareInfo fareInfo = airPricingInfo?.FareInfo?.FirstOrDefault(x => x.Key == cpn.FareInfoRef);
                    // Baggage from the coupon's own fare is applied first. The pax-type allowance
                    // below, when present, is applied after it.
                    if (fareInfo != null)
                    {
                        allowance = fareInfo.BaggageAllowance;
                        ticketCpn.SetBaggage(TravelportDataHelper.CreateBaggageText(allowance), cpn.OperatingCarrier);
                        // A fare's allowance stops applying once the coupon reaches that fare's
                        // destination.
                        if (fareInfo.Destination == cpn.Destination) allowance = null;
                        if (fareInfo.Brand?.BrandTier != null)
                        {
                            ticketCpn.BrandCode = fareInfo.Brand?.BrandTier;
                            ticketCpn.BrandCodeMatched = brandMatched;

                        }
                    }
                    if (allowanceInfo != null)
                    {
                        ticketCpn.SetBaggage(TravelportDataHelper.CreateBaggageText(allowanceInfo), cpn.OperatingCarrier);
                        // Cleared when the coupon reaches the allowance's destination, so the next
                        // coupon repeats the lookup.
                        if (allowanceInfo.Destination == cpn.Destination) allowanceInfo = null;
                    }

                    // Validity dates are copied only when the record marks them as specified.
                    if (cpn.NotValidBeforeSpecified)
                        ticketCpn.NotValidBefore = cpn.NotValidBefore;

                    if (cpn.NotValidAfterSpecified)
                        ticketCpn.NotValidAfter = cpn.NotValidAfter;

                    cpns.Add(ticketCpn);
                }
                // Each conjunction ticket moves the coupon numbering on by four.
                cpnid += 4;
            }

            // The rebuilt list, including any ARUNK fillers, replaces the ticket's coupons.
            gdsTicket.Coupons = cpns;

            // Only 1G ticketing commands are parsed and applied to the ticket.
            if (gdsTicket.TicketingCommand != null)
            {
                if (etr.ProviderCode == "1G")
                {
                    var parser = Function.Galileo.CommandParser.Parse(gdsTicket.TicketingCommand);
                    gdsTicket.ApplyParsedCommand(parser);
                }
            }
        }

        /// <summary>
        /// A pricing of the loaded record that was ticketed (issued), which a stored fare quote shares.
        /// </summary>
        private static bool IsIssuedSharesPricingInfo(AirPricingInfo info) => info.TicketedSpecified && info.Ticketed;

        /// <summary>
        /// The plating carrier the ticket names, or null when Travelport sent it blank.
        /// </summary>
        private static string IfDefaultEmptyTpPlatingCarrierCode(GdsEnum gds, string platingCarrier) =>
            string.IsNullOrWhiteSpace(platingCarrier) ? null : platingCarrier.Trim();
    }
}
