/*
 * Fills a GDS EMD record from an EMD image response, checking it against what the record already
 * holds and copying the issue data, passenger, amounts, coupons, payment form and RFIC onto it.
 * Each check that fails returns a FillDataResult carrying a message and leaves the fields set so
 * far on the record. Only the first EMD image is read. Any exception thrown inside the body is
 * wrapped in an ApplicationException naming the EMD number. Success returns a FillDataResult built
 * from the same, now filled, record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using SoapWebServices.Telvonia.JallaNex;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using FillDataResult = BrivoLio.FillDataResult;
using TravelDataFabric = EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds {
    public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS> {
        /// <summary>
        /// Both arguments are checked before the try block, so a null surfaces as
        /// ArgumentNullException rather than being wrapped. The record is changed in place, and
        /// also on paths that return a message.
        /// </summary>
        public static async Task<FillDataResult> FillEmdAsync(DataContext context, GdsEnum gdsType, EMDImageRS emdImageRS, Travel.DataFabric.GdsEmd emd, CancellationToken ct = default(CancellationToken)) {
            if (emdImageRS == null) throw new ArgumentNullException(nameof(emdImageRS));
            if (emd == null) throw new ArgumentNullException(nameof(emd));
            try {
                // A record with no GDS takes the session's GDS type, so later calls on the same
                // record compare against that type.
                if (emd.Gds != null) {
                    // A record with a different GDS is still accepted when that GDS is a Eltatra
                    // one.
                    if (emd.Gds != gdsType && !emd.Gds.IsEltatraGds()) { return new FillDataResult(true, $"GDSType of GdsTicket doesn't match GdsType of the session"); }
                } else emd.Gds = gdsType;
                // Only element 0 is parsed; further images only decide, below, whether a
                // conjunction value is taken.
                if (emdImageRS.EMDImage == null || emdImageRS.EMDImage.Length == 0) return new FillDataResult(true, $"TicketImageRS should contain one or more TicketImage element(s)");
                var emdImage = emdImageRS.EMDImage[0];
                if (emdImage == null) return new FillDataResult(true, $"TicketImageRS TicketImage element is empty");
                // Conjunction is written only when the response has two or more images. With a
                // single image it keeps its earlier value, and a non-conjunctive image clears it
                // to null.
                if (emdImageRS.EMDImage?.Length > 1) emd.Conjunction = emdImage.ConjunctiveSpecified ? emdImage.Last?.Left(13).Right(2) : null;
                var emdNumber = emdImage.DocumentNumber;
                if (string.IsNullOrWhiteSpace(emdNumber)) return new FillDataResult(true, $"TicketNumber element of TicketImageRS is empty");
                // The normalized number is used both for the record and for every coupon created
                // below, so a filled record and its coupons always agree.
                var normEmdNumber = emdNumber.Left(13);
                if (string.IsNullOrWhiteSpace(emd.EmdNumber)) emd.EmdNumber = normEmdNumber;
                else if (emd.EmdNumber != normEmdNumber) return new FillDataResult(true, $"GdtEmd.TicketNo {emd.EmdNumber} does not match TicketNumber {normEmdNumber} from EMDImageRS");
                // ValidatingCarrier is preferred, and Source is used only when it is null.
                emd.SupplierCode = emdImage.ValidatingCarrier ?? emdImage.Source;
                var pnrId = emdImage.PNRIdentification;
                if (pnrId == null) return new FillDataResult(true, $"No PNRIdentification element in TicketImageRS");
                var rsGdsPnr = pnrId.RecordLocator;
                var tktId = emdImage.EMDIdentification;
                if (tktId == null) return new FillDataResult(true, $"No TicketIdentification element in TicketImageRS");
                var rsEmdPnr = tktId.RecordLocator;
                // An empty record takes the EMD's own locator. An existing PNR that matches either
                // the PNR locator or the EMD locator is kept. Only a value matching neither is
                // replaced, with a warning.
                if (emd.Pnr == null) emd.Pnr = rsEmdPnr;
                else if (emd.Pnr != rsGdsPnr && emd.Pnr != rsEmdPnr) {
                    Log.ForContext<TelvoniaSession>().Warning("Changing GdsTicket.PNR from current {PNR} to {PNR} from TicketImageRQ response", emd.Pnr, rsEmdPnr);
                    emd.Pnr = rsEmdPnr;
                }
                // The issue date and time of day are combined here as local time at the issue
                // place. A missing value stops the fill before any place lookup.
                DateTime? dtLocal = tktId.IssueDate + tktId.IssueTime.TimeOfDay;
                if (!dtLocal.HasValue) return new FillDataResult(true, $"No TktIssueDate element in TicketImageRS");
                DateTime issueDt;
                var placeCode = tktId.IssuePlace;
                // When an issue place is given, the local time is converted to UTC through that
                // place. Otherwise the UTC date and time of the first ticket number under
                // PNRIdentification are used instead.
                if (!string.IsNullOrWhiteSpace(placeCode)) {
                    var place = await Travel.DataFabric.Place.FindOrCreatePlaceByIataCodeAsync(placeCode, 'C', context, ct);
                    if (place == null) return new FillDataResult(true, $"Can't find Place for TktIssuePlace='{placeCode}'");
                    issueDt = place.LocalTimeToUtc(context, dtLocal.Value);
                } else {
                    var utcDate = pnrId.TicketNumber?.FirstOrDefault()?.UTCDate;
                    var utcTime = pnrId.TicketNumber?.FirstOrDefault()?.UTCTime;
                    var dtUtc = FromDateAndTime(utcDate, utcTime);
                    if (!dtUtc.HasValue) return new FillDataResult(true, $"No TktIssuePlace element in TicketImageRS and can't get issue date/time from PNRIdentification.TicketNumber");
                    issueDt = dtUtc.Value;
                }
                // IssueDate, Created and, for cancelled or void images, Voided all take this one
                // Floor result.
                issueDt = issueDt.Floor(TimeSpan.FromMinutes(1));
                emd.Iata = tktId.AgencyData?.IATA;
                emd.IssueDate = issueDt;
                emd.Created = issueDt;
                var pcc = tktId.IssuingPCC;
                // A record with no PCC takes the issuing PCC as both Pcc and OpenPcc. A record
                // that has one must match it in both fields, or the fill stops.
                if (emd.Pcc == null) emd.Pcc = emd.OpenPcc = pcc;
                else if (emd.Pcc != pcc || emd.OpenPcc != pcc) return new FillDataResult(true, $"GdtEmd.Pcc {emd.Pcc} and/or GdtEmd.OpenPcc {emd.OpenPcc} does not match Ownership/PseudoCityCode {pcc} from EMDImageRS");
                // The booking id is re-encoded with the session's GDS type only when its decoded
                // PNR and PCC agree with the record and only its GDS type differs. Any decode or
                // encode error is swallowed, leaving GdsBookingId unchanged.
                try {
                    string gdsPnr = null, openPcc = null;
                    DateTime? seqNum = null;
                    GdsEnum srcGdsType = default;
                    TravelDataFabric.GdsBooking.DecodeId(emd.GdsBookingId, out gdsPnr, out seqNum, out srcGdsType, out openPcc);
                    if (gdsPnr == emd.Pnr && (openPcc == emd.Pcc || openPcc == emd.OpenPcc) && srcGdsType != gdsType) {
                        emd.GdsBookingId = TravelDataFabric.GdsBooking.EncodeId(gdsPnr, seqNum, gdsType, openPcc);
                    }
                } catch (Exception) { }
                // IssuedBy gets Left(2) of the EMD identification Source, or null when Source is
                // null.
                emd.IssuedBy = tktId.Source?.Left(2);
                Traveler2 traveler;
                if (emdImage.Item is Traveler2 trav) traveler = trav;
                else return new FillDataResult(true, $"No Traveler element in TicketImageRS");
                // Non-infant travellers take their tattoo from ElementNumber and their name from
                // TravelerName. INF travellers take both from the Infant element instead.
                string paxCode = traveler.Type, paxId = null;
                if (!string.Equals("INF", paxCode, StringComparison.InvariantCultureIgnoreCase)) {
                    var tokens = new[] { traveler.ElementNumber?.TattooQualifier, traveler.ElementNumber?.TattooNumber, traveler.ElementNumber?.Value };
                    // At most one of TattooQualifier, TattooNumber and Value may be non-null. The
                    // first one that is not blank is the one decorated.
                    if (tokens.Where(s => s != null).Count() > 1) return new FillDataResult(true, $"Traveler/ElementNumber should contain only one of TattooQualifier, TattooNumber, Value element");
                    var value = tokens.FirstOrDefault(t => !string.IsNullOrWhiteSpace(t));
                    paxId = DecoratePaxTattoo(value);
                    var elemId = traveler.TravelerName;
                    if (elemId == null) return new FillDataResult(true, $"No Traveler/TravelerName element in TicketImageRS");
                    if (BrivoLio.Settings.TelvoniaSettings.TelvoniaFlxDoNotProcEMDsWithTokenizedFIO) {
                        if (elemId?.GivenName == "TESTBURUNDUC" && elemId?.Surname == "TESTBURUNDUC") {
                            var dummy = new[] { 1, 2 }.SingleOrDefault();
                        }
                    }
                    emd.PaxFirstname = elemId.GivenName;
                    emd.PaxSurname = elemId.Surname;
                } else if (traveler.Infant is { } infant) {
                    // Unlike the other path, this reads Infant.ElementNumber.Value without a null
                    // check, so a missing ElementNumber throws and is wrapped by the outer catch.
                    paxId = DecoratePaxTattoo(infant.ElementNumber.Value);
                    emd.PaxFirstname = infant.GivenName;
                    emd.PaxSurname = infant.Surname;
                } else return new FillDataResult(true, $"No Traveler/Infant element for INT passenger type in TicketImageRS");
                var emdTotal = emdImage.EMDTotal;
                if (emdTotal == null) return new FillDataResult(true, $"No EMDTotal element in EMDImageRS");
                // NumberOfDecimals is a string here. It and the currency code must both be
                // present, and every amount below is scaled with them.
                var decimals = ((CurrencyCodeType20)emdTotal.CurrencyCode)?.NumberOfDecimals;
                var currency = ((CurrencyCodeType20)emdTotal.CurrencyCode)?.Value;
                if (string.IsNullOrWhiteSpace(decimals) || string.IsNullOrWhiteSpace(currency)) return new FillDataResult(true, $"No NumberOfDecimals or no Currency value/code specified for EMDTotal in EMDImageRS");
                // An amount that ScaleMoney cannot produce is stored as MoneyValue.Empty rather
                // than null. Equiv is a copy of the base price.
                emd.TotalPrice = ScaleMoney(emdTotal.Total, decimals, currency) ?? BrivoLio.MoneyValue.Empty;
                emd.Taxes = ScaleMoney(emdTotal.TaxTotal?.Amount, decimals, currency) ?? BrivoLio.MoneyValue.Empty;
                emd.BasePrice = ScaleMoney(emdTotal.BaseTotal?.Amount, decimals, currency) ?? BrivoLio.MoneyValue.Empty;
                emd.Equiv = emd.BasePrice;
                emd.FareCalc = emdTotal.FeeCalculation;
                var coupons = new List<GdsOptionalServiceCoupon>();
                var emdPnrs = new List<string>();
                var rficList = new List<(string, string)>();
                var emdNames = new List<string>();
                // The loop runs over the first image only, so i stays 0 throughout.
                foreach (var emdPart in new[] { emdImage }) {
                    var i = 0;
                    var reservation = emdPart.Services;
                    if (reservation == null) return new FillDataResult(true, $"No Itinerary element in TicketImageRS");
                    var tickets = reservation;
                    if (tickets == null) return new FillDataResult(true, $"No Itinerary/TicketCoupon element in TicketImageRS");
                    foreach (var rsTicketCoupon in tickets) {
                        if (!int.TryParse(rsTicketCoupon.CouponNumber, out var num)) return new FillDataResult(true, $"Can't parse coupon number value {rsTicketCoupon.CouponNumber}");
                        // With i at 0, each coupon number must equal its position in the list. For
                        // example, coupons 1, 2, 3 pass, while 1, 3 fails on the second coupon
                        // because 3 is not equal to 1 + 1.
                        if (i + num != coupons.Count() + 1) return new FillDataResult(true, $"TicketCoupon/CouponNumber element expected to be 'ticket-through coupone number' - 'conjugaded booklet number' / 4");
                        var emdName = rsTicketCoupon.Description;
                        // The display name joins Description and DescriptionVariable with a space,
                        // for example "A" and "B" give "A B". Only the bare Description is
                        // collected for the commercial name.
                        if (emdName != null && rsTicketCoupon.DescriptionVariable != null) emdName += $" {rsTicketCoupon.DescriptionVariable}";
                        if (emdName == null) emdName = string.Empty;
                        if (!string.IsNullOrEmpty(rsTicketCoupon.Description)) emdNames.Add(rsTicketCoupon.Description);
                        var emdAssoc = rsTicketCoupon.Association;
                        // SingleOrDefault throws when a coupon has more than one CouponData or
                        // Flight entry. That exception is wrapped by the outer catch rather than
                        // returned as a message.
                        var emdAssocData = emdAssoc?.CouponData?.SingleOrDefault();
                        var gdsStatus = rsTicketCoupon.CouponStatus;
                        // Any status outside the listed codes maps to InvalidOrUnknown instead of
                        // failing the fill.
                        var gdsEmdStatus = gdsStatus switch
                        {
                            EMDCouponCouponStatus1.I => EmdStatusEnum.Issued,
                            EMDCouponCouponStatus1.E => EmdStatusEnum.Exchanged,
                            EMDCouponCouponStatus1.V => EmdStatusEnum.Voided,
                            EMDCouponCouponStatus1.C => EmdStatusEnum.Checked,
                            EMDCouponCouponStatus1.R => EmdStatusEnum.Refund,
                            EMDCouponCouponStatus1.A => EmdStatusEnum.Applied,
                            EMDCouponCouponStatus1.P => EmdStatusEnum.OriginalTransaction,
                            EMDCouponCouponStatus1.@null => EmdStatusEnum.NotAvailable,
                            EMDCouponCouponStatus1.CheckedIn => EmdStatusEnum.CheckedIn,
                            EMDCouponCouponStatus1.Ticketed => EmdStatusEnum.Ticketed,
                            EMDCouponCouponStatus1.Used => EmdStatusEnum.Used,
                            EMDCouponCouponStatus1.OpenForUse => EmdStatusEnum.Open,
                            _ => EmdStatusEnum.InvalidOrUnknown,
                        };
                        var emdAssocFlight = emdAssocData?.Flight?.SingleOrDefault();
                        GdsOptionalServiceCoupon coupon;
                        // A coupon tied to a flight carries carrier, flight number, route and
                        // departure, preferring operating over marketing data. Coupons without a
                        // flight use the shorter constructor with no route.
                        if (emdAssocFlight != null) {
                            string carrier = emdAssocFlight.OperatingCarrier?.AirlineCode ?? emdAssocFlight.Carrier?.AirlineCode;
                            if (string.IsNullOrWhiteSpace(carrier)) return new FillDataResult(true, $"Can't determine operating carrier code of EMD coupon neither from OperatingCarrier nor Carrier element");
                            string flightNumber = emdAssocFlight.OperatingCarrier?.FlightNumber?.Value ?? emdAssocFlight.Carrier?.FlightNumber?.Value;
                            if (string.IsNullOrWhiteSpace(flightNumber)) return new FillDataResult(true, $"Can't determine operating flight number of EMD coupon neither from OperatingCarrier nor Carrier element");
                            var depData = emdAssocFlight.Departure;
                            if (depData == null) return new FillDataResult(true, $"No TicketCoupon Departure element in TicketImageRS");
                            var arrData = emdAssocFlight.Arrival;
                            if (arrData == null) return new FillDataResult(true, $"No TicketCoupon Arrival element in TicketImageRS");
                            var depDt = FromDateAndTime(depData.Date, depData.Time);
                            // A departure date or time that cannot be combined becomes
                            // DateTime.MinValue instead of stopping the fill.
                            coupon = new GdsOptionalServiceCoupon(normEmdNumber, rsTicketCoupon.CouponNumber.ToString(), emdAssocData?.CouponNumber, string.Empty, depData.AirportCode, arrData.AirportCode, carrier, flightNumber, depDt ?? DateTime.MinValue, rsTicketCoupon.CouponStatus.ToString(), null, null, null, emdName, Array.Empty<GdsOptionalServiceIndicatorEnum>(), gdsEmdStatus);
                            ((FlightSegmentDescriptor)coupon).BrandCode = null;
                        } else {
                            coupon = new GdsOptionalServiceCoupon(normEmdNumber, rsTicketCoupon.CouponNumber.ToString(), emdAssocData?.CouponNumber, null, rsTicketCoupon.CouponStatus.ToString(), null, null, null, emdName, Array.Empty<GdsOptionalServiceIndicatorEnum>(), gdsEmdStatus);
                        }
                        coupons.Add(coupon);
                        // Associated ticket numbers are collected per coupon here. The record's
                        // TicketNumber is set only if they reduce to exactly one distinct value.
                        var ticketNumber = emdAssoc?.TicketNumber?.Left(13);
                        if (ticketNumber != null) emdPnrs.Add(ticketNumber);
                        rficList.Add((rsTicketCoupon.ReasonCode, rsTicketCoupon.SubCode));
                    }
                }
                // Coupons replace the record's previous coupon list entirely.
                emd.Coupons = coupons.ToArray();
                var uniqueTktNumbers = emdPnrs.Distinct().ToArray();
                if (uniqueTktNumbers.Length == 1) emd.TicketNumber = uniqueTktNumbers[0];
                var endorsements = emdImage.Endorsement;
                if (endorsements != null) emd.Endorsement = string.Join(", ", endorsements);
                var fop = emdImage.FormOfPayment;
                if (fop != null) {
                    if (fop.CreditCard != null) {
                        if (fop.CreditCard.Length != 1) return new FillDataResult(true, $"TicketImageRS FormOfPayment sould contain just one CreditCard element");
                        var ccData = fop.CreditCard[0];
                        if (ccData == null) return new FillDataResult(true, $"FormOfPayment/CreditCard element in TicketImageRS is empty");
                        // Items and ItemsElementName are parallel arrays. Zip pairs each item with
                        // its element kind, so each field is picked by choice rather than by
                        // position.
                        var ccPrefix = new {
                            code = fop.CreditCard[0].Items.Zip(fop.CreditCard[0].ItemsElementName, (item, choice) => new { item, choice }).FirstOrDefault(z => z.choice == ItemsChoiceType25.Item2)?.item as FormOfPaymentCreditCardCCCode1,
                            aliasCC = fop.CreditCard[0].Items.Zip(fop.CreditCard[0].ItemsElementName, (item, choice) => new { item, choice }).FirstOrDefault(z => z.choice == ItemsChoiceType25.Item)?.item as string,
                            number = fop.CreditCard[0].Items.Zip(fop.CreditCard[0].ItemsElementName, (item, choice) => new { item, choice }).FirstOrDefault(z => z.choice == ItemsChoiceType25.Item3)?.item as string,
                            tokenizedNumber = fop.CreditCard[0].Items.Zip(fop.CreditCard[0].ItemsElementName, (item, choice) => new { item, choice }).FirstOrDefault(z => z.choice == ItemsChoiceType25.Item5)?.item as string,
                            trace = fop.CreditCard[0].Items.Zip(fop.CreditCard[0].ItemsElementName, (item, choice) => new { item, choice }).FirstOrDefault(z => z.choice == ItemsChoiceType25.Item4)?.item as string
                        };
                        // The card code is preferred over the alias, and the tokenized number over
                        // the plain number.
                        var ccType = ccPrefix.code?.Value ?? ccPrefix.aliasCC;
                        var ccNumber = ccPrefix.tokenizedNumber ?? ccPrefix.number;
                        var ccExp = ccData.CCExpiration?.Month + ccData.CCExpiration?.Year;
                        // FOP is built as type and number, an asterisk, expiry month then year
                        // with dashes removed, a space and slash, then the approval code. Missing
                        // parts become empty text.
                        emd.FOP = $"{ccType}{ccNumber}*{ccExp.ReplaceAll("-", "")} /{ccData.ApprovalCode?.Value}";
                    } else if (fop.Other != null) {
                        // Only a single Other entry of exactly "CASH" is recognised. Anything else
                        // is logged at debug level and leaves FOP as it was.
                        if (fop.Other.Length == 1 && fop.Other[0].Value == "CASH") emd.FOP = "CASH";
                        else Log.ForContext<TelvoniaSession>().Debug("Unknown or unsupported Payment.Other value(s)");
                    }
                }
                // RFIC code and subcode are set only when every coupon has the same pair. EmdType
                // is A or C for those codes and null for any other.
                var uniqueRficList = rficList.Distinct().ToArray();
                if (uniqueRficList.Length == 1) {
                    var rfic = uniqueRficList[0].Item1;
                    emd.RficCode = rfic;
                    emd.RficSubcode = uniqueRficList[0].Item2;
                    emd.EmdType = rfic switch {
                        "A" => EmdTypeEnum.A,
                        "C" => EmdTypeEnum.C,
                        _ => null
                    };
                }
                var refs = new List<GdsReference>();
                // References are rebuilt from scratch and hold at most the passenger tattoo.
                if (paxId != null) refs.Add(new GdsReference(GdsReferenceTypeEnum.PaxRph, paxId));
                emd.References = refs.ToArray();
                var uniqueEmdProductNames = emdNames.Distinct().ToArray();
                // The commercial name is set only when all non-empty coupon descriptions are
                // identical. It is cleared otherwise, including when there are none.
                if (uniqueEmdProductNames.Length == 1) emd.CommercialName = uniqueEmdProductNames[0];
                else emd.CommercialName = null;
                // A successfully parsed EMD is no longer treated as missed.
                if (emd.IsMissed) emd.IsMissed = false;
                // Cancelled or void images get a Voided time equal to the issue time. Other
                // statuses leave Voided untouched.
                if (emdImage.Status == EMDImageStatus1.Cancelled || emdImage.Status == EMDImageStatus1.Void) emd.Voided = issueDt;
                return new FillDataResult(emd);
            } catch (Exception e) {
                // The message uses the EMD number, which is already filled from the response once
                // the number check above has passed.
                throw new ApplicationException($"Exception when parsing EMD {emd.EmdNumber} XML in FillEmdAsync", e);
            }
        }
    }
}
