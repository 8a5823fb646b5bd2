/*
 * Fills a GdsTicket from Sabre data: an e-ticket coupon response supplies dates, PCC, PNR,
 * payment, passenger, fares, taxes and coupons. A ticket screen then adds baggage and validity
 * dates, and the matching booking in the context supplies tatoos and missing totals. The base fare
 * is derived last, from total minus taxes, only when no base amount was returned. Two-digit-year
 * dates are anchored to the issue date and normalized into the year after issue. The file also
 * holds the prefix stripping for conjunctive ticket numbers and the home-place lookup by PCC, with
 * a "*" fallback.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
    public partial class SabreBackend : GdsBackendBase
    {
        #region Methods

        /// <summary>
        /// Returns false only when the coupon response lacks the Ticketing node; otherwise it
        /// returns true even if many fields stay unset. The steps must run in this order:
        /// IssuedDate is set first because coupon and validity dates are anchored to it, and taxes
        /// and totals are set before the base-fare derivation at the end.
        /// </summary>
        private bool FillTicketOld(DataContext context, GdsTicket gdsTicket, SabreSession session)
        {
            //get data from sabre
            eTicketCouponRS r = session.GetETicketDetails(context, gdsTicket.TicketNo);

            //anything returned?
            if (r != null && r.TicketingInfos != null && r.TicketingInfos.TicketingInfo != null && r.TicketingInfos.TicketingInfo.Ticketing != null)
            {
                //fill basics
                var t = r.TicketingInfos.TicketingInfo.Ticketing;
                var coupon = t.CouponData;
                DateTime? issueDate = null;
                // A blank IssueDate leaves issueDate null, so the coupon date anchoring later
                // falls back to UnitTestHelpers.UtcNow.
                if (!string.IsNullOrWhiteSpace(coupon.IssueDate)) issueDate = SabreDatesHelper.ToTicketDate(coupon.IssueDate);

                // Dates not after SqlDateTime.MinValue are ignored. A ticket flagged
                // ConfidentTicketDataEnum.IssueDate keeps its existing IssuedDate.
                if (issueDate.HasValue && (issueDate.Value > SqlDateTime.MinValue.Value)
                    && !gdsTicket.ConfidentData.HasFlag(ConfidentTicketDataEnum.IssueDate)) gdsTicket.IssuedDate = issueDate; //sabre times are UTC

                var pcc = t.PseudoCityCode;
                var iata = t.IssuingAgent;

                gdsTicket.PCC = pcc;
                if (coupon.ItineraryRef != null) gdsTicket.PNR = coupon.ItineraryRef.ID;

                var c = coupon.CustomerInfo != null ? coupon.CustomerInfo.Customer : null;
                if (c != null && c.Payment != null)
                {
                    // Each payment adds one line, joined with CRLF into FOP. A card payment reads
                    // as code, reference number, "*", expiry with dashes removed, " /" and
                    // approval ID, and other payments read as type and text.
                    var sb = new List<string>();
                    foreach (var p in c.Payment)
                    {
                        if (p.CC_Info != null)
                        {
                            sb.Add(String.Format("{0}{1}*{2} /{3}", p.CC_Info.PaymentCard.Code, p.ReferenceNumber, p.CC_Info.PaymentCard.ExpirationDate.ReplaceAll("-", ""), p.ApprovalID));

                            // With several card payments, each one overwrites these fields, so the
                            // last card in the list wins.
                            gdsTicket.CreditCardCode = p.CC_Info.PaymentCard.Code;
                            gdsTicket.CreditCardNumber = p.ReferenceNumber;
                            gdsTicket.CreditCardExpireDate = p.CC_Info.PaymentCard.ExpirationDate;
                        }
                        else sb.Add(String.Format("{0} {1}", p.Type, p.Text));
                    }
                    gdsTicket.FOP = string.Join("\r\n", sb);
                }
                if (c != null && c.PersonName != null)
                {
                    gdsTicket.PaxFirstname = c.PersonName.GivenName;
                    gdsTicket.PaxSurname = c.PersonName.Surname;
                    gdsTicket.PaxType = c.PersonName.PassengerType;
                }

                if (!string.IsNullOrWhiteSpace(coupon.ConjunctiveTicketNumbers))
                {
                    // Sabre prefixes the conjunctive number, so it is stripped before it is
                    // stored.
                    gdsTicket.Conjunction = PrepareConjunctiveNumbersValue(coupon.ConjunctiveTicketNumbers);
                }

                gdsTicket.IATA = t.IATA_Number;

                //fill pricing
                string currency = null;
                // The currency ends up as that of the last fare present, in the order base, total,
                // equivalent. Taxes, which carry no currency of their own, are tagged with it.
                var f = coupon.AirItineraryPricingInfo?.ItinTotalFare;

                if (f?.BaseFare != null)
                {
                    gdsTicket.BaseFare = new BrivoLio.MoneyValue(f.BaseFare.Amount, f.BaseFare.CurrencyCode);
                    // A base fare with a currency code but no amount is marked BaseFareIsIT. The
                    // derivation at the end then sends total minus tax into EquivFare instead of
                    // BaseFare.
                    gdsTicket.BaseFareIsIT = !gdsTicket.BaseFare.Amount.HasValue;
                    currency = f.BaseFare.CurrencyCode;
                }
                if (f?.TotalFare != null)
                {
                    gdsTicket.Total = new BrivoLio.MoneyValue(f.TotalFare.Amount, f.TotalFare.CurrencyCode);
                    currency = f.TotalFare.CurrencyCode;
                }
                if (f?.EquivFare != null)
                {
                    gdsTicket.EquivFare = new BrivoLio.MoneyValue(f.EquivFare.Amount, f.EquivFare.CurrencyCode);
                    currency = f.EquivFare.CurrencyCode;
                }
                if (f?.Taxes != null)
                {
                    // This summary total is overwritten below whenever individual taxes exist. For
                    // example, taxes of 30 and 50 set TaxTotal to 80, whatever Taxes.Total said.
                    if (!string.IsNullOrWhiteSpace(f.Taxes.Total)) gdsTicket.TaxTotal = new BrivoLio.MoneyValue(f.Taxes.Total, currency);
                    if (f.Taxes.Tax != null)
                    {
                        var l = new List<GdsTax>();
                        foreach (var tax in f.Taxes.Tax)
                        {
                            l.Add(new GdsTax(tax.TaxCode, tax.Amount, currency, null));
                        }
                        gdsTicket.Taxes = l;
                        gdsTicket.TaxTotal = gdsTicket.Taxes.Sum(t => t.Amount);
                    }
                }

                // Endorsements are joined with CRLF, the same separator used for FOP.
                if (coupon.AirItineraryPricingInfo != null && coupon.AirItineraryPricingInfo.Endorsements != null) gdsTicket.Endorsment = string.Join("\r\n", coupon.AirItineraryPricingInfo.Endorsements);
                if (coupon.AirItineraryPricingInfo != null && coupon.AirItineraryPricingInfo.FareCalculation != null) gdsTicket.FareCalculation = coupon.AirItineraryPricingInfo.FareCalculation.Text;


                //coupons
                var cpns = new List<GdsTicketCoupon>();
                if (coupon.Coupons != null)
                {
                    // Coupons are numbered from 1 in response order, and ARUNK entries are counted
                    // too, so the numbers line up with the CPN values read from the ticket screen.
                    byte couponNo = 0;
                    foreach (var cpnData in coupon.Coupons)
                    {
                        couponNo++;
                        var gdsCoupon = new GdsTicketCoupon(gdsTicket.TicketNo, couponNo);
                        cpns.Add(gdsCoupon);

                        // A missing segment or an ARUNK origin yields a coupon with only
                        // DepartureCode set. All its other fields keep their defaults.
                        if (cpnData.FlightSegment == null || cpnData.FlightSegment.OriginLocation.LocationCode == "ARUNK")
                        {
                            gdsCoupon.DepartureCode = "ARUNK";
                            continue;
                        }

                        gdsCoupon.DepartureCode = cpnData.FlightSegment.OriginLocation.LocationCode;
                        gdsCoupon.ArrivalCode = cpnData.FlightSegment.DestinationLocation.LocationCode;
                        gdsCoupon.StatusInfo = cpnData.CodedStatus;

                        gdsCoupon.CodedStatus = cpnData.StatusCode;
                        // CouponStatus is decoded from the raw StatusCode. The separate
                        // CodedStatus text from the response goes into StatusInfo.
                        gdsCoupon.CouponStatus = GdsTicketCouponStatusEnumHelper.DecodeSabre(gdsCoupon.CodedStatus);

                        var seg = cpnData.FlightSegment;

                        // Falls back to the marketing airline's flight number when the segment has
                        // none.
                        gdsCoupon.FlightNo = string.IsNullOrWhiteSpace(seg.FlightNumber) ? seg.MarketingAirline.FlightNumber : seg.FlightNumber;

                        var res = DateTime.MaxValue;

                        // An OPEN flight number keeps DateTime.MaxValue as its departure, because
                        // there is no date to anchor.
                        if (gdsCoupon.FlightNo != "OPEN")
                        {
                            // The departure date carries no year, so it is placed after the issue
                            // date or now. The one exception is an EXCHANGED coupon with no issue
                            // date, which is placed before now.
                            res =
                                (gdsCoupon.CouponStatus != GdsTicketCouponStatusEnum.EXCHANGED) || gdsTicket.IssuedDate.HasValue ?
                                SabreDatesHelper.ToDateTimeAfterReference(seg.DepartureDateTime, gdsTicket.IssuedDate ?? UnitTestHelpers.UtcNow) :
                                SabreDatesHelper.ToDateTimeBeforeReference(seg.DepartureDateTime, UnitTestHelpers.UtcNow);

                            // This pulls the date into the 365 days after issue. For example, with
                            // a November issue, a February date resolved before issue gains a
                            // year, and one resolved more than a year ahead loses years until it
                            // fits.
                            if (gdsTicket.IssuedDate.HasValue)
                            {
                                while (res < gdsTicket.IssuedDate.Value) res = res.AddYears(1);
                                while (res.Subtract(gdsTicket.IssuedDate.Value).TotalDays > 365) res = res.AddYears(-1);
                            }
                        }

                        gdsCoupon.DepartureDateTime = res;
                        gdsCoupon.CarrierCode = seg.MarketingAirline.Code;
                        // When the operating carrier differs from the marketing one, SetBaggage is
                        // called with the current baggage and the operating code.
                        if (seg.OperatingAirline != null && seg.OperatingAirline.Code != gdsCoupon.CarrierCode) gdsCoupon.SetBaggage(gdsCoupon.Baggage, seg.OperatingAirline.Code);
                        gdsCoupon.BookingClass = seg.ResBookDesigCode;
                        // seg.FareBasis and MarketingAirline are dereferenced without a null
                        // check, unlike OperatingAirline.
                        gdsCoupon.FareBasis = seg.FareBasis.Code;

                    }
                }
                gdsTicket.Coupons = cpns;

                // Called only after Coupons and PNR have been assigned.
                SetTicketCarrier(context, gdsTicket);

                //bag allowance and dates of validity will be populated from the ticket HTML screen format
                var ticketHTML = AsyncHelpers.RunSync<string>(() => session.GetTicketScreenAsync(context, gdsTicket.TicketNo, CancellationToken.None));
                // Only a screen containing the "ELECTRONIC TICKET RECORD" text is parsed. Any
                // other response leaves baggage and validity dates untouched.
                if (!string.IsNullOrWhiteSpace(ticketHTML) && ticketHTML.IndexOf("ELECTRONIC TICKET RECORD", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    // Use precompiled regex with timeout for ReDoS protection
                    Match reg;
                    try
                    {
                        reg = SabreTktCouponsRegex().Match(ticketHTML);
                    }
                    catch (RegexMatchTimeoutException)
                    {
                        // A match timeout is treated like no match, so the ticket keeps what the
                        // coupon response gave.
                        reg = null;
                    }

                    if (reg != null && reg.Success) //this regex it's expensive so better not to chain
                    {
                        bool available = reg.Groups["SEG"].Success;
                        if (available)
                        {
                            //parse all numbers, assume count is equal for all
                            for (int k = 0; k < reg.Groups["SEG"].Captures.Count; k++)
                            {
                                // byte.Parse throws on a CPN capture that is not a number in the
                                // range 0 to 255.
                                var cpnNo = byte.Parse(reg.Groups["CPN"].Captures[k].Value);
                                // A screen entry whose number matches no coupon built above is
                                // skipped.
                                var cpn = gdsTicket.Coupons.FirstOrDefault(cpn => cpn.CouponNo == cpnNo);

                                if (cpn != null)
                                {
                                    // Baggage is set from the screen text together with the
                                    // coupon's OperatedByCode.
                                    cpn.SetBaggage(reg.Groups["BAG"].Captures[k].Value, cpn.OperatedByCode);

                                    if (reg.Groups["NVB"].Success)
                                    {
                                        var d = reg.Groups["NVB"].Captures[k].Value;
                                        if (!string.IsNullOrWhiteSpace(d))
                                        {
                                            // Uses the same year anchoring and normalization as
                                            // the departure date above.
                                            var day = cpn.CouponStatus != GdsTicketCouponStatusEnum.EXCHANGED || gdsTicket.IssuedDate.HasValue ?
                                                SabreDatesHelper.ToDateTimeAfterReference(d, gdsTicket.IssuedDate ?? UnitTestHelpers.UtcNow) :
                                                SabreDatesHelper.ToDateTimeBeforeReference(d, UnitTestHelpers.UtcNow);

                                            if (gdsTicket.IssuedDate.HasValue)
                                            {
                                                while (day < gdsTicket.IssuedDate.Value) day = day.AddYears(1);
                                                while (day.Subtract(gdsTicket.IssuedDate.Value).TotalDays > 365) day = day.AddYears(-1);
                                            }

                                            // When IssuedDate is null, the lifted comparison is
                                            // false, so NotValidBefore is only ever set for a
                                            // ticket with an issue date and a later day.
                                            if (day > gdsTicket.IssuedDate) cpn.NotValidBefore = day;
                                        }
                                    }

                                    if (reg.Groups["NVA"].Success)
                                    {
                                        var d = reg.Groups["NVA"].Captures[k].Value;
                                        if (!string.IsNullOrWhiteSpace(d))
                                        {
                                            var day = cpn.CouponStatus != GdsTicketCouponStatusEnum.EXCHANGED || gdsTicket.IssuedDate.HasValue ?
                                                SabreDatesHelper.ToDateTimeAfterReference(d, gdsTicket.IssuedDate ?? UnitTestHelpers.UtcNow) :
                                                SabreDatesHelper.ToDateTimeBeforeReference(d, UnitTestHelpers.UtcNow);

                                            if (gdsTicket.IssuedDate.HasValue)
                                            {
                                                while (day < gdsTicket.IssuedDate.Value) day = day.AddYears(1);
                                                while (day.Subtract(gdsTicket.IssuedDate.Value).TotalDays > 365) day = day.AddYears(-1);
                                            }

                                            // Same rule as NotValidBefore: this needs an issue
                                            // date and a day strictly after it.
                                            if (day > gdsTicket.IssuedDate) cpn.NotValidAfter = day;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                //update tatoos if possible
                var bkg = ObjectFabric.GetObjectsFromContext<GdsBooking>(context).FirstOrDefault(b => b.PNR == gdsTicket.PNR);
                // The booking is found in the context by PNR, and its ticket is matched by ticket
                // number.
                if (bkg != null)
                {
                    var tkt = bkg.GetTickets(context).FirstOrDefault(t => t.IsTicketNo(gdsTicket.TicketNo));
                    if (tkt != null)
                    {
                        //apply tatoos
                        if (!string.IsNullOrWhiteSpace(tkt.PaxIndex)) gdsTicket.PaxTatoo = tkt.PaxIndex;
                        gdsTicket.SegTatoos = tkt.SegTatoos;
                        // The booking's totals fill in only when the Sabre response gave no
                        // amount, so response values always take precedence.
                        if (gdsTicket.Total == null || !gdsTicket.Total.Amount.HasValue) gdsTicket.Total = tkt.Total;
                        if (gdsTicket.TaxTotal == null || !gdsTicket.TaxTotal.Amount.HasValue) gdsTicket.TaxTotal = tkt.TaxesTotal;
                    }
                }

                // Calculate base fare when we have both total and taxes
                if ((gdsTicket.BaseFare == null || !gdsTicket.BaseFare.Amount.HasValue)
                    && gdsTicket.TaxTotal != null && gdsTicket.TaxTotal.Amount.HasValue
                    && gdsTicket.Total != null && gdsTicket.Total.Amount.HasValue && gdsTicket.Total.Amount != 0)
                {
                    // This is reached only when BaseFare has no amount. For example, with Total
                    // 500 and TaxTotal 80, the 420 goes to EquivFare if BaseFare has a currency
                    // (the IT case), or else becomes BaseFare. A zero total skips the whole step.
                    if (!string.IsNullOrWhiteSpace(gdsTicket.BaseFare?.Currency))
                        gdsTicket.EquivFare = gdsTicket.Total - gdsTicket.TaxTotal;
                    else
                        gdsTicket.BaseFare = gdsTicket.Total - gdsTicket.TaxTotal;
                    gdsTicket.IsBaseFareCalculated = true;
                }

                return true; //success

            }

            //failure

            return false;
        }

        /// <summary>
        /// Preps the Sabre generated Conjunctive numbers for presentation purposes.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string PrepareConjunctiveNumbersValue(string value)
        {
            // value must be non-null; the caller checks it for blank first.
            var r = value;

            // A one-character value is returned as is, so a lone prefix letter is never reduced to
            // an empty string.
            if (r.Length > 1)
            {
                //Sabre is returning conjunctive numbers with marked prefixes 'C' (should be just the conjunctive number to be used)
                if (r.IndexOfAny(ConjunctiveTicketNumbersPrefixes) == 0) r = r.Substring(1); //remove the 1 byte prefix
            }

            return r;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Gets the Home place for the specified PCC
        /// </summary>
        /// <param name="pcc"></param>
        /// <returns></returns>
        public override string OnGetHomePlaceCode(string pcc)
        {
            //validate
            if (string.IsNullOrWhiteSpace(pcc)) return null;

            // An exact PCC match comes first, then the "*" entry as the default for any PCC. With
            // neither, the result is null.
            if (HomePlaces.ContainsKey(pcc)) return HomePlaces[pcc];
            if (HomePlaces.ContainsKey("*")) return HomePlaces["*"];

            //no match
            return null;
        }

        #endregion
    }
}
