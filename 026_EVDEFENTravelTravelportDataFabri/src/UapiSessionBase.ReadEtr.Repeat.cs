/*
 * Copies one electronic ticket record from the Universal API into a GdsTicket: ticket numbers,
 * issue date, prices, passenger, carrier and payment data, endorsement, fare calculation and a
 * renumbered coupon list. A first pass over the record's tickets collects exchange and tour-code
 * data. A second pass writes the ticket-level fields, mostly from the record itself, so on
 * conjunction tickets the last pass wins except where a field is only filled while still null. The
 * same pass builds coupons, possibly replacing ETR prices with the matching AirPricingInfo, and a
 * stored ticketing command is parsed at the end for provider 1G.
 */
#nullable enable
using System;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging.Abstractions;

using BrivoLio;
using EVDEFEN.DomainModel.Core;
using EVDEFEN.DomainModel.Legacy.Extensions;
using EVDEFEN.DomainModel.Core.Extensions;
using EVDEFEN.Guard;
using EVDEFEN.Travel.ControlCore.Client;
using EVDEFEN.Travel.ControlCore.Client.Entities;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using webservices.travelport;
using URL = EVDEFEN.Travel.DataFabric.Gds.Function.URL;
using EVDEFEN.API.Internal;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        public void ReadETR(GdsTicket gdsTicket, ETR etr)
        {
            // Coupon-number offset for the current conjunction ticket; it grows by 4 after each
            // ticket, so coupon 1 of the second ticket becomes 5.
            var nextCouponNo = (byte) 0;
            var coupons = new List<GdsTicketCoupon>();

            // Baggage entry taken from the record's allowance list; it is kept across coupons and
            // tickets until a coupon reaches its destination.
            BaggageAllowanceInfo? rootBAI = null;

            BaggageAllowance? bai = null;

            // The first ticket number becomes the main number and the last is passed to Conjunct;
            // with a single ticket both are the same number.
            gdsTicket.TicketNo = etr.Ticket.First().TicketNumber;
            gdsTicket.Conjunct(etr.Ticket.Last().TicketNumber);

            if(!string.IsNullOrWhiteSpace(etr.TourCode))
            {
                gdsTicket.TourCode = etr.TourCode;
            }

            AirPricingInfo? airPricingInfo;

            // The first pass only gathers exchange and tour-code data; when several tickets carry
            // them, the later ticket overwrites the earlier one.
            foreach (var tktInfo in etr.Ticket)
            {
                if (tktInfo.ExchangedTicketInfo?.Length > 0)
                {
                    // The first exchanged entry with a number is taken as the original ticket and
                    // the last one as the ticket this one was exchanged for; with one entry both
                    // get the same number.
                    gdsTicket.OriginalTicketNo = tktInfo.ExchangedTicketInfo.FirstOrDefault(x => x.Number != null)?.Number;
                    gdsTicket.InExchangeOfTicketNo = tktInfo.ExchangedTicketInfo.LastOrDefault(x => x.Number != null)?.Number;
                }

                if (tktInfo.TourCode?.Length > 0)
                {
                    // A per-ticket tour code replaces the record-level one set above; several
                    // values are joined with single spaces.
                    gdsTicket.TourCode = string.Join(" ", tktInfo.TourCode.Select(tc => tc.Value));
                }
            }

            // Most assignments in this loop read the record, not the current ticket, so each pass
            // writes the same values again; only the coupons, the endorsement and the Apollo
            // conjunction check depend on the ticket.
            foreach (var ticket in etr.Ticket)
            {
                var agentActionType =
                    etr.AgencyInfo?.FirstOrDefault(a => a.ActionType == AgentActionActionType1.OriginalIssue);
                if (agentActionType is not null)
                {
                    gdsTicket.IssuerCode = agentActionType.AgentCode;
                }

                var issueDate = TravelportDataHelper.GetDateTimeOffset(etr.IssuedDate);
                // The issue date is set only once, from the first pass that finds a parsable date.
                if (issueDate != null && gdsTicket.IssuedDate == null)
                {
                    // For 1G, and for 1P when the time is exactly midnight, only the calendar date
                    // is kept with Unspecified kind; any other value is stored as UTC.
                    if (etr.ProviderCode == "1G")
                    {
                        // For reasons I cannot Explain, we have some issues with Travelport Universal API and time handling.
                        gdsTicket.IssuedDate = DateTime.SpecifyKind(issueDate.Value.DateTime.Date, DateTimeKind.Unspecified);
                    }
                    else if (etr.ProviderCode == "1P" && issueDate.Value.DateTime is {Hour: 0, Minute: 0, Second: 0})
                    {
                        gdsTicket.IssuedDate = DateTime.SpecifyKind(issueDate.Value.DateTime.Date, DateTimeKind.Unspecified);
                    }
                    else
                    {
                        gdsTicket.IssuedDate = issueDate.Value.UtcDateTime;
                    }
                }

                if(etr.TotalPrice is not null) gdsTicket.Total = new MoneyValue(etr.TotalPrice);
                if(etr.BasePrice is not null) gdsTicket.BaseFare = new MoneyValue(etr.BasePrice);
                if(etr.Taxes is not null) gdsTicket.TaxTotal = new MoneyValue(etr.Taxes);
                MoneyValue? eq;
                if (etr.EquivalentBasePrice is not null)
                {
                    eq = new MoneyValue(etr.EquivalentBasePrice);
                    // The equivalent fare is stored only when it differs from the base fare, so a
                    // same-currency ticket leaves EquivFare alone.
                    if(eq != gdsTicket.BaseFare) gdsTicket.EquivFare = eq;
                }

                // For a ticket that is not an exchange and has no usable total, the payment
                // amounts are summed to give the total.
                if (string.IsNullOrEmpty(gdsTicket.InExchangeOfTicketNo) && (gdsTicket.Total is null || gdsTicket.Total.IsZero) && etr.Payment != null)
                {
                    gdsTicket.Total = etr.Payment.Sum(pmnt => new MoneyValue(pmnt.Amount));
                }

                // On an exchange, the summed payments are kept as the additional collection
                // instead of the total.
                if (gdsTicket.InExchangeOfTicketNo is not null && etr.Payment != null)
                {
                    gdsTicket.ExchangeAddValue = etr.Payment.Sum(pmnt => new MoneyValue(pmnt.Amount));
                }

                // Audit data, when present, overrides the prices read from the record above.
                if (etr.AuditData is not null)
                {
                    if (etr.AuditData.TotalPrice is not null) gdsTicket.Total = new MoneyValue(etr.AuditData.TotalPrice);
                    if (etr.AuditData.BasePrice is not null) gdsTicket.BaseFare = new MoneyValue(etr.AuditData.BasePrice);
                    if (etr.AuditData.Taxes is not null) gdsTicket.TaxTotal = new MoneyValue(etr.AuditData.Taxes);
                    if (etr.AuditData.EquivalentBasePrice is not null)
                    {
                        eq = new MoneyValue(etr.AuditData.EquivalentBasePrice);
                        if(eq != gdsTicket.BaseFare) gdsTicket.EquivFare = eq;
                    }
                }

                // The tax total is forced to the total's currency; only the currency code changes,
                // not the amount.
                if (gdsTicket.TaxTotal != null && gdsTicket.Total != null && gdsTicket.TaxTotal.Currency != gdsTicket.Total.Currency) gdsTicket.TaxTotal.Currency = gdsTicket.Total.Currency;

                // An inclusive-tour base fare is assumed when a tour code exists and the base fare
                // is absent or zero.
                gdsTicket.BaseFareIsIT = gdsTicket.TourCode is not null && (gdsTicket.BaseFare is null || !gdsTicket.BaseFare.Amount.HasValue || gdsTicket.BaseFare.IsZero);

                airPricingInfo = etr.AirPricingInfo;
                bool? issoft = null;
                // A stored fare quote is replaced by the pricing with the same key from the first
                // item of the loaded Record; when none matches, issoft marks the brand data read
                // later as unmatched.
                if (airPricingInfo?.PricingType == "StoredFareQuote")
                {
                    if (Record?.Items?.FirstOrDefault()?.AirPricingInfo?.FirstOrDefault(pi => pi.Key == airPricingInfo.Key) is { } webpi)
                    {
                        airPricingInfo = webpi;
                    }
                    else
                    {
                        issoft = true;
                    }
                }

                // For Apollo, pricing with fare info is dropped when the ticket has conjunction
                // coupons, so ETR prices and fare calculation are kept for that ticket.
                if (GDSType == GdsEnum.Apollo && airPricingInfo?.FareInfo != null && ticket.Coupon.Any(x => x.Conjunction))
                    airPricingInfo = null;
                bool totalsAreEqual = false;
                if (airPricingInfo != null)
                {
                    var sabreTotal = new MoneyValue(airPricingInfo.TotalPrice);
                    // The pricing replaces the ETR prices only when the ETR total is missing,
                    // zero, or not below the pricing total; e.g. an ETR total of 500 against a
                    // priced 480 is replaced, 450 is not.
                    if ((gdsTicket.Total is null || gdsTicket.Total.IsZero) || gdsTicket.Total >= sabreTotal)
                    {
                        totalsAreEqual = true;
                        gdsTicket.Total = sabreTotal;
                        gdsTicket.BaseFare = new MoneyValue(airPricingInfo.BasePrice);
                        gdsTicket.BaseFareIsIT = !gdsTicket.BaseFare.Amount.HasValue;
                        var sabreEquiv = new MoneyValue(airPricingInfo.EquivalentBasePrice);
                        if(sabreEquiv != gdsTicket.BaseFare) gdsTicket.EquivFare = sabreEquiv;
                        gdsTicket.TaxTotal = new MoneyValue(airPricingInfo.Taxes);
                        // Tax details are replaced only when the pricing has tax info; otherwise
                        // any earlier Taxes list stays.
                        if(airPricingInfo.TaxInfo != null) gdsTicket.Taxes = airPricingInfo.TaxInfo.Select(t => new GdsTax(t.Category, new MoneyValue(t.Amount))).ToList();
                        if (airPricingInfo.ActionDetails?.Text != null) gdsTicket.TicketingCommand = airPricingInfo.ActionDetails?.Text;
                    }
                }

                if (airPricingInfo != null && gdsTicket.PricedPaxType == null)
                {
                    // The first priced passenger type that is not INF is kept, and only if none
                    // was set before.
                    gdsTicket.PricedPaxType = airPricingInfo?.FareInfo?.Select(x => x.PassengerTypeCode).FirstOrDefault(x => x != "INF");
                }

                if (etr.PseudoCityCode != null) gdsTicket.PCC = etr.PseudoCityCode;
                gdsTicket.PaxType = etr.BookingTraveler.TravelerType;
                // For 1G a name remark starting with "P-" may override the traveler type; the
                // value comes from the paxtype group of PaxTypeRemarkRegex and is used only when
                // it matches.
                if (etr.ProviderCode == "1G" && etr.BookingTraveler.NameRemark?.FirstOrDefault(x => x.RemarkData?.StartsWith("P-") ?? false) is { RemarkData: { } rtype })
                {
                    var m = PaxTypeRemarkRegex.Match(rtype);
                    if (m.Success)
                        gdsTicket.PaxType = m.Groups["paxtype"].Value;
                }
                // Names are rewritten when the traveler key differs, a name part is blank, or the
                // first name is the placeholder "Passenger"; the suffix follows the surname and
                // the prefix precedes the first name.
                if (gdsTicket.PaxTatoo != etr.BookingTraveler.Key || string.IsNullOrWhiteSpace(gdsTicket.PaxSurname) || string.IsNullOrWhiteSpace(gdsTicket.PaxFirstname) || gdsTicket.PaxFirstname == "Passenger")
                {
                    gdsTicket.PaxTatoo = etr.BookingTraveler.Key;
                    gdsTicket.PaxSurname = $"{etr.BookingTraveler.BookingTravelerName.Last} {etr.BookingTraveler.BookingTravelerName.Suffix}".Trim();
                    gdsTicket.PaxFirstname = $"{etr.BookingTraveler.BookingTravelerName.Prefix} {etr.BookingTraveler.BookingTravelerName.First}".Trim();
                }
                // Segment references are taken from the traveler's TKNE SSRs only.
                if (etr.BookingTraveler.SSR != null) gdsTicket.SegTatoos = etr.BookingTraveler.SSR.Where(ssr => ssr.Type == "TKNE").Select(ssr => ssr.SegmentRef).ToArray();
                if (etr.ProviderLocatorCode != null) gdsTicket.PNR = etr.ProviderLocatorCode;
                gdsTicket.CarrierCode = etr.PlatingCarrier;
                if (etr.SupplierLocator != null)
                {
                    // A single supplier locator is used as the carrier reference directly; with
                    // several, only the one for the plating carrier is taken.
                    if (etr.SupplierLocator.Length == 1)
                        gdsTicket.CarrierRef = etr.SupplierLocator[0].SupplierLocatorCode;
                    else
                    {
                        var cpn = etr.SupplierLocator.FirstOrDefault(x => x.SupplierCode == gdsTicket.CarrierCode);
                        if (cpn != null) gdsTicket.CarrierRef = cpn.SupplierLocatorCode;
                    }
                }
                gdsTicket.IATA = etr.IATANumber;
                // Credit-card fields are copied only when the decoded payment has a card number,
                // while the FOP text is always taken from the decoded payment.
                var lastFop = etr.FormOfPayment?.DecodeFop(etr.CreditCardAuth);
                if (lastFop != null)
                {
                    if (lastFop.CreditCardNumber != null)
                    {
                        gdsTicket.CreditCardNumber = lastFop.CreditCardNumber;
                        gdsTicket.CreditCardCode = lastFop.CreditCardCode;
                        gdsTicket.CreditCardExpireDate = lastFop.CreditCardExpireDate;
                        gdsTicket.CreditCardAuthCode = lastFop.CreditCardAuthCode;
                    }
                    gdsTicket.FOP = lastFop.Fop;
                }
                
                // Ticket endorsements win; without them, each fare's non-blank endorsement lines
                // are joined with "/", duplicates across fares are removed and the results are put
                // on separate lines.
                if(ticket.TicketEndorsement is not null) gdsTicket.Endorsment = string.Join("\r\n", ticket.TicketEndorsement.Select(en => en.Value));
                else if(airPricingInfo?.FareInfo is not null)
                {
                    var fop = airPricingInfo?.FareInfo?
                        .Where(x => x.Endorsement != null && x.Endorsement.Any(e => !string.IsNullOrWhiteSpace(e.Value)))
                        .Select(x => string.Join("/", x.Endorsement!.Where(e => !string.IsNullOrWhiteSpace(e.Value)).Select(e => e.Value)))
                        .Distinct().ToArray();

                    if(fop?.Any() == true) gdsTicket.Endorsment = string.Join("\r\n", fop);
                }

                if (airPricingInfo?.FareCalc != null && etr.FareCalc != null)
                {
                    // Both fare calculations are tested for the same END…XF tax-breakdown pattern.
                    var apiMatch = Regex.Match(airPricingInfo.FareCalc, @"END.* (\d+(\.\d+)?)?XF(?<details>.*)");
                    var etrMatch = Regex.Match(etr.FareCalc, @"END.* (\d+(\.\d+)?)?XF(?<details>.*)");
                    // When both or neither match, the longer text is used, the ETR text on a tie;
                    // when only one matches, that one is used.
                    if (apiMatch.Success == etrMatch.Success)
                    {
                        gdsTicket.FareCalculation = airPricingInfo.FareCalc.Length > etr.FareCalc.Length ? airPricingInfo.FareCalc : etr.FareCalc;
                    }
                    else
                    {
                        if (apiMatch.Success)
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
                    // With one source missing, the pricing fare calculation is preferred and the
                    // ETR one used otherwise.
                    gdsTicket.FareCalculation = airPricingInfo?.FareCalc ?? etr.FareCalc;
                }

                if (etr.BookingTraveler.PhoneNumber != null)
                {
                    gdsTicket.Telephone = string.Join("\r\n", etr.BookingTraveler.PhoneNumber.Select(pn => pn.Number));
                }

                foreach (var cpn in ticket.Coupon)
                {
                    // CouponNumber must parse as a byte; the ticket offset makes numbers run on
                    // across conjunction tickets.
                    var cpnNumber = byte.Parse(cpn.CouponNumber);
                    cpnNumber += nextCouponNo;
                    var lastCpn = coupons.Count == 0 ? (byte) 0 : coupons.Max(x => x.CouponNo);
                    // When numbering skips a value, one ARUNK placeholder is added at the next
                    // expected number; e.g. after coupons 1 and 2 a coupon numbered 4 adds
                    // placeholder 3 first.
                    if (cpnNumber != lastCpn + 1)
                    {
                        var cpnA = new GdsTicketCoupon(gdsTicket.TicketNo, (byte) (lastCpn + 1))
                        {
                            DepartureCode = "ARUNK"
                        };
                        coupons.Add(cpnA);
                    }

                    // An existing coupon with the same number is reused, so values already on it
                    // that are not set below are kept.
                    var info = gdsTicket.Coupons?.FirstOrDefault(x => x.CouponNo == cpnNumber) ?? new GdsTicketCoupon(gdsTicket.TicketNo, cpnNumber);

                    if (!string.IsNullOrWhiteSpace(cpn.DepartureTime))
                    {
                        var date = TravelportDataHelper.GetDateTimeOffset(cpn.DepartureTime);
                        if (date.HasValue) info.DepartureDateTime = date.Value.DateTime;
                    }
                    info.DepartureCode = cpn.Origin;
                    info.ArrivalCode = cpn.Destination;
                    info.CarrierCode = cpn.MarketingCarrier;
                    // Baggage text is cleared first and only set again if a fare or the root
                    // allowance below applies.
                    info.SetBaggage(null, cpn.OperatingCarrier);
                    info.FlightNo = cpn.MarketingFlightNumber;
                    info.BookingClass = cpn.BookingClass;
                    info.CodedStatus = cpn.Status;
                    info.CouponStatus = cpn.Status.DecodeTravelport();
                    // Ticket designators are appended to the fare basis with slashes, e.g. "YOW"
                    // with "CH" gives "YOW/CH"; a missing fare basis becomes empty text.
                    string farebasis = cpn.TicketDesignator == null ? cpn.FareBasis ?? "" : $"{cpn.FareBasis}/{string.Join("/", cpn.TicketDesignator.Select(x => x.Value))}";
                    info.FareBasis = farebasis;

                    // The root allowance is the first adult entry without a zero-piece or
                    // zero-weight description, looked up whenever it is currently null.
                    if (rootBAI == null && etr.BaggageAllowances != null)
                        rootBAI = (etr.BaggageAllowances.BaggageAllowanceInfo.FirstOrDefault(x => x.TravelerType == PaxTypeEnum.Code.ADT && x.BagDesc?.FirstOrDefault(x => (x.Type == "Piece" && x.Number == "0") || (x.Type == "Weight" && x.Number == "0")) is null));

                    // Fare baggage and brand come from the fare info that lists this ticket number
                    // with its conjunction flag set.
                    var faretmp = airPricingInfo?.FareInfo?.FirstOrDefault(x => x.FareTicket?.Ticket?.Any(t => t.TicketNumber == ticket.TicketNumber && t.Conjunction) ?? false);
                    if (faretmp != null)
                    {
                        bai = faretmp.BaggageAllowance;
                        info.SetBaggage(TravelportDataHelper.CreateBaggageText(bai), cpn.OperatingCarrier);
                        // Reaching the fare's destination ends that fare's baggage span.
                        if (faretmp.Destination == cpn.Destination) bai = null;
                        if (faretmp.Brand?.BrandTier is not null)
                        {
                            info.BrandCode = faretmp.Brand?.BrandTier;
                            // BrandCodeMatched is true only for a stored quote that had no
                            // matching pricing, otherwise null.
                            info.BrandCodeMatched = issoft;
                        }
                    }

                    // Root baggage is applied after fare baggage, so it overrides that text; it is
                    // cleared once a coupon reaches its destination.
                    if (rootBAI != null)
                    {
                        info.SetBaggage(TravelportDataHelper.CreateBaggageText(rootBAI), cpn.OperatingCarrier);
                        if (rootBAI.Destination == cpn.Destination) rootBAI = null;
                    }

                    // Validity dates are copied only when their Specified flags are set, so unset
                    // values are not taken as defaults.
                    if (cpn.NotValidBeforeSpecified) info.NotValidBefore = cpn.NotValidBefore;
                    if (cpn.NotValidAfterSpecified) info.NotValidAfter = cpn.NotValidAfter;

                    coupons.Add(info);
                }

                // Each conjunction ticket is given four coupon numbers.
                nextCouponNo += 4;
            }

            // The rebuilt list replaces all earlier coupons, including placeholder coupons added
            // in this run.
            gdsTicket.Coupons = coupons;

            // Only for 1G is the ticketing command parsed by the Galileo command parser and
            // applied to the ticket.
            if (gdsTicket.TicketingCommand is not null)
            {
                if (etr.ProviderCode == "1G")
                {
                    var parser = Function.Galileo.CommandParser.Parse(gdsTicket.TicketingCommand, null);
                    gdsTicket.ApplyParsedCommand(parser);
                }
            }
        }
    }
}
