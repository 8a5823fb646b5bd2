/*
 * Walks every individual data element of an Amadeus PNR reply and routes it by its segment name
 * into contact, address, remark, carrier, ticketing, loyalty, split and accounting data. Most
 * results come back through the out lists. Split details, the TK indicators and the ticketing text
 * are written straight onto the booking. The ttl argument is replaced when a TK TL element gives
 * an earlier deadline. The FV and TK branches share the ticketing carrier list, so an entry added
 * by one can be found and updated by the other, whichever of them comes first in the reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using static EVDEFEN.Travel.DataFabric.TtlCalculations;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    /// <summary>
    /// Every out value is assigned before the early return, so callers always get empty lists for a
    /// reply with no data elements. The exceptions are emailInfo and phoneInfo, which stay null in
    /// that case, and the booking, whose TkIndicators and TicketingField are then left untouched.
    /// </summary>
    private static void ProcessDataElementsMaster(DataContext context, GdsBooking book, PNR_Reply6 reply, bool calculateTtl,
        out List<GdsRemark> remarks, out List<GdsZenbevia> osis, out List<TicketingCarrier> ticketingCarriers, out EmailInfo[] emailInfo,
        out PhoneInfo[] phoneInfo, out List<GdsLoyaltyCard> loyaltyCards, out List<Address> addresses, out List<AmadeusApElement> apElements, ref ParseTtlTextsResult ttl,
        out List<GdsAccountingRemark> accountingRemarks)
    {
        // Collects one text line per TK element that has an indicator, and is written to
        // book.TicketingField once the loop ends.
        var sbTicketing = new StringBuilder();

        remarks = new List<GdsRemark>();
        accountingRemarks = new List<GdsAccountingRemark>();
        osis = new List<GdsZenbevia>();
        ticketingCarriers = new List<TicketingCarrier>();
        // Stays null until the end, where it is filled from emailInfos; that only happens when the
        // reply has data elements.
        emailInfo = null;
        var emailInfos = new List<EmailInfo>();
        loyaltyCards = new List<GdsLoyaltyCard>();
        addresses = new List<Address>();
        // Stays null until the end, where it is filled from phoneInfos; that only happens when the
        // reply has data elements.
        phoneInfo = null;
        apElements = new List<AmadeusApElement>();
        
        // With no data element list there is nothing to route, so the method leaves without
        // touching the booking.
        if (reply?.dataElementsMaster?.dataElementsIndiv == null)
        {
            return;
        }

        var phoneInfos = new List<PhoneInfo>();
        
        // Gathers the indicator of each TK element, repeats included; duplicates are removed only
        // when the list is written to the booking.
        var tkIndicators = new List<string>();
        
        foreach (var deIndiv in reply.dataElementsMaster.dataElementsIndiv)
        {
            // The segment name inside the management data drives all routing below, so an element
            // without management data cannot be classified and is skipped.
            if (deIndiv.elementManagementData == null)
            {
                continue;
            }

            if (deIndiv.elementManagementData.segmentName == "AP")
            {
                // An AP element without freetext yields neither a contact nor a raw AP record.
                if (deIndiv.otherDataFreetext == null)
                {
                    continue;
                }

                foreach (var of in deIndiv.otherDataFreetext)
                {
                    // Without a freetext type there is no case to choose, so such a line is
                    // dropped before it is recorded.
                    if (of.freetextDetail?.type == null)
                    {
                        continue;
                    }

                    int? lineNo = null;
                    // A missing or non-numeric line number gives a null line number instead of
                    // failing the element.
                    if (Int32.TryParse(deIndiv.elementManagementData.lineNumber, out var lNo))
                        lineNo = lNo;

                    var refs = BuildReferences(deIndiv);
                    // Each typed AP freetext is kept raw as an AP element before parsing,
                    // including types the switch below does not handle, so nothing is lost from
                    // apElements when a type is only logged.
                    apElements.Add(new AmadeusApElement(deIndiv.elementManagementData.reference.number, lineNo, of.freetextDetail.type,
                        of.longFreetext, refs, UnitTestHelpers.UtcNow));
                    
                    switch (of.freetextDetail.type)
                    {
                        case "P02":
                            // P02 lines feed the email list with the AP source tag; the parser
                            // receives the same references as the raw AP record.
                            EmailInfoParser.SafeAdd(emailInfos, of.longFreetext, null, "AP (P02)", EmailInfoSourceEnum.Ap, refs);
                            break;
                        case "4": //fixed phone
                            PhoneInfoParser.SafeAdd(phoneInfos, of.longFreetext, PhoneTypeEnum.Landline, "AP (4)", null, refs); 
                            break;
                        case "3": //business
                            PhoneInfoParser.SafeAdd(phoneInfos, of.longFreetext, PhoneTypeEnum.Business, "AP (3)", null, refs);
                            break;
                        case "7": //fax
                            PhoneInfoParser.SafeAdd(phoneInfos, of.longFreetext, PhoneTypeEnum.Fax, "AP (7)", null, refs);
                            break;
                        case "6": //telex (!)
                            PhoneInfoParser.SafeAdd(phoneInfos, of.longFreetext, PhoneTypeEnum.Telex, "AP (6)", null, refs);
                            break;
                        case "5": //emergency
                            PhoneInfoParser.SafeAdd(phoneInfos, of.longFreetext, PhoneTypeEnum.Emergency, "AP (5)", null, refs);
                            break;
                        default:
                            // An unknown type is only logged at Information level; its raw copy
                            // already sits in apElements.
                            Log.ForContext("SourceContext", "1A:ProcessDataElementsMaster").Information(
                                "Unprocessed contact element \"{Type}\":\"{Line}\" from PNR {Pnr}", of.freetextDetail.type, of.longFreetext, book.PNR);
                            break;
                    }
                }
            }
            else if (deIndiv.elementManagementData.segmentName == "AM/")
            {
                // Each AM/ element produces exactly one address, which is added even when it has
                // no structured content at all.
                var addr = new Address(book);
                // When informationType is null the address type is left as constructed, and any
                // code not listed here becomes Unknown.
                if (deIndiv.structuredAddress?.informationType != null)
                {
                    switch (deIndiv.structuredAddress.informationType)
                    {
                        case "2":
                            addr.AddressType = AddressTypeEnum.Postal;
                            break;
                        case "P08":
                            addr.AddressType = AddressTypeEnum.IssueCard;
                            break;
                        case "P19":
                            addr.AddressType = AddressTypeEnum.Sitarecommended;
                            break;
                        case "P24":
                            addr.AddressType = AddressTypeEnum.PostalBoxRecommended;
                            break;
                        case "P25":
                            addr.AddressType = AddressTypeEnum.HomeRecommended;
                            break;
                        default:
                            addr.AddressType = AddressTypeEnum.Unknown;
                            break;
                    }
                }
                if (deIndiv.structuredAddress?.address != null)
                {
                    foreach (var ad in deIndiv.structuredAddress.address)
                    {
                        // Options are applied in reply order, so a later entry overwrites an
                        // earlier one for the same field. L1 and A1 both fill Line1, L2 and A2
                        // both fill Line2, and unlisted options are ignored.
                        switch (ad.option)
                        {
                            case "CI":
                                addr.CityName = ad.optionText;
                                break;
                            case "CO":
                                // The country goes through SetCountryName instead of a direct
                                // property assignment.
                                addr.SetCountryName(ad.optionText);
                                break;
                            case "CY":
                                addr.CompanyName = ad.optionText;
                                break;
                            case "L1":
                            case "A1":
                                addr.Line1 = ad.optionText;
                                break;
                            case "L2":
                            case "A2":
                                addr.Line2 = ad.optionText;
                                break;
                            case "NA":
                                addr.Name = ad.optionText;
                                break;
                            case "PO":
                                addr.PostOfficeBox = ad.optionText;
                                break;
                            case "ST":
                                addr.State = ad.optionText;
                                break;
                            case "ZP":
                                addr.Zip = ad.optionText;
                                break;
                        }
                    }
                }
                addresses.Add(addr);
            }
            else if (deIndiv.elementManagementData.segmentName == "AM")
            {
                // A plain AM element produces no address, only a warning naming the PNR.
                Log.ForContext("SourceContext", "1A:ProcessDataElementsMaster").Warning("Found unprocessed Mailing Address Element (AM) in the booking {Pnr}", book.PNR);
            }
            else if (deIndiv.elementManagementData.segmentName == "RM" || deIndiv.elementManagementData.segmentName == "RC" || deIndiv.elementManagementData.segmentName.StartsWith("RI"))
            {
                // The outer test uses the segment name, but the kind of remark is chosen by the
                // remark's own type field. An element whose remark type is null, or is none of RM,
                // RC and RI, produces no remark.
                if (deIndiv.miscellaneousRemarks?.remarks?.type != null)
                {
                    // general remarks
                    if (deIndiv.miscellaneousRemarks.remarks.type == "RM")
                    {
                        // For general remarks the structured text and category of the extended
                        // remark take precedence, and the plain remark's values are the fallback
                        // when it is absent.
                        remarks.Add(GdsRemark.Basic(deIndiv.elementManagementData?.reference?.number, deIndiv.elementManagementData?.lineNumber, 
                            deIndiv.extendedRemark?.structuredRemark?.freetext ?? deIndiv.miscellaneousRemarks.remarks.freetext,
                            deIndiv.extendedRemark?.structuredRemark?.category ?? deIndiv.miscellaneousRemarks.remarks.category, BuildReferences(deIndiv)));
                    }
                    else if (deIndiv.miscellaneousRemarks.remarks.type == "RC")
                    {
                        // Confidential remarks use only the plain remark text and category and
                        // ignore any extended remark.
                        remarks.Add(GdsRemark.Confidential(deIndiv.elementManagementData?.reference?.number, deIndiv.elementManagementData?.lineNumber,
                            deIndiv.miscellaneousRemarks.remarks.freetext,
                            deIndiv.miscellaneousRemarks.remarks.category, BuildReferences(deIndiv)));
                    }
                    else if (deIndiv.miscellaneousRemarks.remarks.type == "RI")
                    {
                        // The plain category picks the RI remark kind: R, I, Z or F. Any other
                        // category adds nothing. The category stored may still come from the
                        // extended remark.
                        if (deIndiv.miscellaneousRemarks.remarks.category == "R")
                        {
                            remarks.Add(GdsRemark.Itinerary(deIndiv.elementManagementData?.reference?.number,
                                deIndiv.elementManagementData?.lineNumber,
                                deIndiv.extendedRemark?.structuredRemark?.freetext ?? deIndiv.miscellaneousRemarks.remarks.freetext,
                                deIndiv.extendedRemark?.structuredRemark?.category ?? deIndiv.miscellaneousRemarks.remarks.category, BuildReferences(deIndiv)));
                        }
                        else if (deIndiv.miscellaneousRemarks.remarks.category == "I")
                        {
                            remarks.Add(GdsRemark.ItineraryAndInvoice(deIndiv.elementManagementData?.reference?.number,
                                deIndiv.elementManagementData?.lineNumber,
                                deIndiv.extendedRemark?.structuredRemark?.freetext ?? deIndiv.miscellaneousRemarks.remarks.freetext,
                                deIndiv.extendedRemark?.structuredRemark?.category ?? deIndiv.miscellaneousRemarks.remarks.category, BuildReferences(deIndiv)));
                        }
                        else if (deIndiv.miscellaneousRemarks.remarks.category == "Z")
                        {
                            remarks.Add(GdsRemark.MiniItinerary(deIndiv.elementManagementData?.reference?.number,
                                deIndiv.elementManagementData?.lineNumber,
                                deIndiv.extendedRemark?.structuredRemark?.freetext ?? deIndiv.miscellaneousRemarks.remarks.freetext,
                                deIndiv.extendedRemark?.structuredRemark?.category ?? deIndiv.miscellaneousRemarks.remarks.category, BuildReferences(deIndiv)));
                        }
                        else if (deIndiv.miscellaneousRemarks.remarks.category == "F")
                        {
                            remarks.Add(GdsRemark.Invoice(deIndiv.elementManagementData?.reference?.number,
                                deIndiv.elementManagementData?.lineNumber,
                                deIndiv.extendedRemark?.structuredRemark?.freetext ?? deIndiv.miscellaneousRemarks.remarks.freetext,
                                deIndiv.extendedRemark?.structuredRemark?.category ?? deIndiv.miscellaneousRemarks.remarks.category, BuildReferences(deIndiv)));
                        }
                    }
                }   
            }
            else if (deIndiv.elementManagementData.segmentName == "FV")
            {
                //inflicted carrier
                if (deIndiv.otherDataFreetext != null)
                {
                    foreach (var of in deIndiv.otherDataFreetext)
                    {
                        // Only P18 freetext lines are read for inflicted carriers; other FV lines
                        // are ignored.
                        if (of.freetextDetail?.type == "P18")
                        {
                            //find inflicted carrier settings
                            var carrierCodeMatch = RegexCollection.FV_Carrier_Regex().Match(of.longFreetext);
                            // A line that does not match the carrier pattern is skipped without
                            // logging.
                            if (carrierCodeMatch.Success)
                            {
                                string carrierCode = carrierCodeMatch.Groups["carrier"].Value;
                                // When the paxtype group is INF, each PT tattoo gets INF appended,
                                // so tattoo 2 becomes "2INF". Otherwise the suffix is null and the
                                // number stays "2". An infant entry therefore has different pax
                                // tattoos from an adult entry with the same numbers.
                                string paxSuffix = carrierCodeMatch.Groups["paxtype"].Value == "INF" ? "INF" : null;
                                var paxTattoos = deIndiv.referenceForDataElement?
                                    .Where(rfd => rfd.qualifier == "PT")
                                    .Select(rfd => rfd.number + paxSuffix)
                                    .ToArray() ?? Array.Empty<string>();
                                // Segment tattoos are kept as raw tattoo numbers, the same form
                                // the TK OK branch stores, so entries from both branches can be
                                // compared.
                                var segTattoos = deIndiv.referenceForDataElement?
                                    .Where(rfd => rfd.qualifier == "ST")
                                    .Select(rfd => rfd.number)
                                    .ToArray() ?? Array.Empty<string>();

                                //find if we already have the inflicted carrier
                                var inflictedCarrier = ticketingCarriers
                                    .FirstOrDefault(tc => 
                                        tc.CarrierCode == carrierCode &&
                                        tc.SamePaxes(paxTattoos) &&
                                        tc.SameSegments(segTattoos));
                                // A new entry is created already flagged as inflicted. An existing
                                // match, which may have come from an earlier TK OK element, only
                                // gets its flag set, so one carrier, pax and segment combination
                                // never appears twice.
                                if (inflictedCarrier == null)
                                {
                                    ticketingCarriers.Add(new TicketingCarrier
                                        {
                                            CarrierCode = carrierCode,
                                            PaxTattoos = paxTattoos,
                                            SegmentTattoos = segTattoos,
                                            InflictedCarrier = true
                                        });
                                }
                                else
                                {
                                    inflictedCarrier.InflictedCarrier = true;
                                }
                            }
                        }
                    }
                }
            }
            else if (deIndiv.elementManagementData.segmentName == "TK")
            {
                if (deIndiv.ticketElement != null)
                {
                    // A TK element without an indicator contributes neither a ticketing line nor
                    // an indicator.
                    if (String.IsNullOrWhiteSpace(deIndiv.ticketElement?.ticket?.indicator))
                    {
                        continue;
                    }
                    // Lines are separated with a newline, so each TK element ends up on its own
                    // line of the ticketing text.
                    if (sbTicketing.Length > 0) sbTicketing.AppendLine();
                    if (deIndiv.ticketElement.passengerType != null) sbTicketing.Append(deIndiv.ticketElement.passengerType).Append(' ');
                    sbTicketing.Append(deIndiv.ticketElement.ticket.indicator);
                    // For example, indicator OK, date 12 January, office ABC123 and no passenger
                    // type give "OK12JAN/ABC123/". Any further parts are appended to that.
                    DateTime? ticketDate = deIndiv.ticketElement.ticket.date != null
                        ? AmadeusDateHelper.GetDate(deIndiv.ticketElement.ticket.date)
                        : null;
                    if (ticketDate.HasValue)
                    {
                        // The invariant culture keeps the month abbreviation in English, and
                        // upper-casing turns 5 March into "05MAR".
                        sbTicketing.Append(ticketDate.Value.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant());
                    }
                    if (deIndiv.ticketElement.ticket.officeId != null) sbTicketing.Append('/').Append(deIndiv.ticketElement.ticket.officeId).Append('/');
                    if (deIndiv.ticketElement.ticket.electronicTicketFlag != null) sbTicketing.Append('/').Append(deIndiv.ticketElement.ticket.electronicTicketFlag);
                    if (deIndiv.ticketElement.ticket.airlineCode != null) sbTicketing.Append(deIndiv.ticketElement.ticket.airlineCode);
                    if (deIndiv.referenceForDataElement != null)
                    {
                        // Segment tattoos are translated into the booking's segment numbers for
                        // display. A tattoo with no matching flight segment maps to 0 and is
                        // filtered out.
                        var allSegments = book.GetAllFlightSegments(context, false);
                        //Add PaxTattoo and SegmentTattoo
                        var paxTattoos = deIndiv.referenceForDataElement.Where(rfd => rfd.qualifier == "PT").Select(rfd => rfd.number).ToArray();
                        var segTattoos = deIndiv.referenceForDataElement.Where(rfd => rfd.qualifier == "ST").Select(rfd => allSegments.FirstOrDefault(s => s.Tattoo == rfd.number)?.SegmentNumber ?? 0).Where(x => x> 0).ToArray();
                        // Each group prints as From-To when it is a range and as its single index
                        // otherwise. Groups 1 to 3 and 5 therefore print as "/S1-3,5", and no
                        // segment part is written when no group remains.
                        var grSegTattoos = GroupedIndexes.Group(segTattoos);
                        if (grSegTattoos.Length > 0)
                        {
                            sbTicketing.Append("/S");
                            for (int i = 0; i < grSegTattoos.Length; i++)
                            {
                                var seg = grSegTattoos[i];
                                if (i > 0) sbTicketing.Append(',');
                                if (seg.IsRange) sbTicketing.Append(seg.FromIndex).Append('-').Append(seg.ToIndex);
                                else sbTicketing.Append(seg.FromIndex);
                            }
                        }
                        // Passenger tattoos are written as they arrive, with no translation, so PT
                        // 1 and 2 give "/P1,2".
                        if (paxTattoos.Length > 0)
                        {
                            sbTicketing.Append("/P");
                            for (int i = 0; i < paxTattoos.Length; i++)
                            {
                                var pax = paxTattoos[i];
                                if (i > 0) sbTicketing.Append(',');
                                sbTicketing.Append(pax);
                            }
                        }
                    }

                    // The indicator is recorded even when the element has no date or references.
                    tkIndicators.Add(deIndiv.ticketElement.ticket.indicator);
                    //calculate TTL
                    if (calculateTtl && deIndiv.ticketElement.ticket.indicator == "TL" && ticketDate.HasValue && AmadeusSettings.AmadeusConsiderTKElement)
                    {
                        //create time limit from TKTL element
                        var ticketDateTime = ticketDate.Value;
                        // The text keeps only the date and office. It is built before the time of
                        // day is added to the deadline below, so the later adjustment does not
                        // change it.
                        var ttlText = $"TK TL{ticketDateTime:ddMMM}/{deIndiv.ticketElement.ticket.officeId}".ToUpperInvariant();
                        // TTL is taken from TK only when calculateTtl is set, the indicator is TL,
                        // a date was parsed and the AmadeusConsiderTKElement setting is on. Here
                        // the date is passed by reference and may gain a time of day from the
                        // booking.
                        AddTimeOfDayForTtl(context, book, ref ticketDateTime);
                        Log.ForContext("SourceContext", "1A:ProcessDataElementsMaster").Debug("Found TTL in the TK TL element: {Ttl} {TtlInfo} Previous TTL: {OldTtl}", ticketDateTime, ttlText, ttl);
                        // The TK TL date replaces the incoming TTL when no TTL was found yet or
                        // when that TTL is later than this date, so the result is the earlier of
                        // the two deadlines.
                        if (!ttl.FoundTtl.HasValue || (ttl.FoundTtl ?? DateTime.MinValue) > ticketDateTime)
                        {
                            ttl = new ParseTtlTextsResult(ticketDateTime, ttlText, null);
                        }
                    }
                    else if (deIndiv.ticketElement.ticket.indicator == "OK" && deIndiv.referenceForDataElement != null && deIndiv.referenceForDataElement.Length > 0)
                    {
                        //explicitly-ed ticketing blocks passengers and segments
                        //let's take this data into account
                        string carrierCode = deIndiv.ticketElement.ticket.airlineCode;
                        // Unlike the ticketing text, these are raw tattoo numbers, so they can be
                        // matched against FV entries.
                        var paxTattoos = deIndiv.referenceForDataElement.Where(rfd => rfd.qualifier == "PT").Select(rfd => rfd.number).ToArray();
                        var segTattoos = deIndiv.referenceForDataElement.Where(rfd => rfd.qualifier == "ST").Select(rfd => rfd.number).ToArray();
                        // A TK OK element without an airline code adds nothing. An existing equal
                        // entry, inflicted or not, also blocks a duplicate.
                        if (carrierCode != null && !ticketingCarriers.Any(
                                tc => tc.CarrierCode == carrierCode
                                && tc.SamePaxes(paxTattoos)
                                && tc.SameSegments(segTattoos)))
                            ticketingCarriers.Add(new TicketingCarrier()
                            {
                                CarrierCode = carrierCode,
                                PaxTattoos = paxTattoos,
                                SegmentTattoos = segTattoos,
                            });
                    }
                }

            }
            else if (deIndiv.elementManagementData.segmentName == "SSR")
            {
                // Frequent flyer data is read for any SSR type before the contact types are
                // checked.
                var ssrType = deIndiv.serviceRequest?.ssr?.type;
                try
                {
                    // A failure while building the loyalty card is logged and swallowed, so the
                    // contact handling below still runs for the same element.
                    var frequentFlyerInfo = deIndiv.frequentFlyerInformationGroup?.frequentTravellerInfo;
                    if (frequentFlyerInfo?.frequentTraveler != null)
                    {
                        // Only the first PT reference is used for the card, and an empty string
                        // stands for none. The segment tattoos stay null when the element has no
                        // references.
                        var ffPaxTattoo = deIndiv.referenceForDataElement?.FirstOrDefault(x => x.qualifier == "PT")?.number ?? String.Empty;
                        var ffSegTattoos = deIndiv.referenceForDataElement?.Where(x => x.qualifier == "ST").Select(x => x.number).ToArray();

                        // The card id joins reference qualifier and number with a colon, so
                        // qualifier OT and number 5 give "OT:5". A present company id is wrapped
                        // in a one-item array.
                        loyaltyCards.Add(new GdsLoyaltyCard(book.Id, deIndiv.elementManagementData.reference.qualifier + ":" + deIndiv.elementManagementData.reference.number, deIndiv.elementManagementData.reference.number,
                            frequentFlyerInfo.frequentTraveler.membershipNumber, frequentFlyerInfo.frequentTraveler.company, ffPaxTattoo,
                            frequentFlyerInfo.priorityDetails?.FirstOrDefault()?.priorityCode, 
                            deIndiv.serviceRequest?.ssr?.companyId != null ? [deIndiv.serviceRequest.ssr.companyId] : null,
                            ffSegTattoos));
                    }
                }
                catch (Exception ex)
                {
                    Log.ForContext("SourceContext", "1A:ProcessDataElementsMaster").Error(ex, "Frequent flyer information");
                }
                if (ssrType == "CTCE")
                {
                    // Without freetext there is nothing to parse, and nothing follows in this
                    // branch for the element anyway.
                    if (deIndiv.serviceRequest?.ssr?.freeText == null)
                    {
                        continue;
                    }
                    var refs = BuildReferences(deIndiv);
                    foreach (var ssr in deIndiv.serviceRequest.ssr.freeText)
                    {
                        // Every freetext line of a CTCE element goes to the email list with the
                        // CTC source tag and the element's references.
                        EmailInfoParser.SafeAdd(emailInfos, ssr, null, "SSR CTCE", EmailInfoSourceEnum.Ctc, refs);
                    }
                }
                else if (ssrType == "CTCM" || ssrType == "CTCA" || ssrType == "CTCH" || ssrType == "CTCB" || ssrType == "CTCP")
                {
                    // The phone type is taken from the SSR code, and each freetext line is added
                    // with that type. The label given to the parser carries the code, for example
                    // "SSR CTCM".
                    var phoneTypeFromCode = GdsSession.GetPhoneTypeFormCtc(ssrType);
                    if (deIndiv.serviceRequest?.ssr?.freeText != null)
                    {
                        var refs = BuildReferences(deIndiv);
                        foreach (var ssr in deIndiv.serviceRequest.ssr.freeText)
                        {
                            PhoneInfoParser.SafeAdd(phoneInfos, ssr, phoneTypeFromCode, "SSR " + ssrType, null, refs);
                        }
                    }
                }
            }
            else if (deIndiv.elementManagementData.segmentName == "OS")
            {
                if (deIndiv.otherDataFreetext != null)
                {
                    // ZENBEVIA lines without text are skipped. A missing free text detail gives a null
                    // carrier for that ZENBEVIA.
                    foreach (var os in deIndiv.otherDataFreetext.Where(x => x.longFreetext != null))
                        osis.Add(new GdsZenbevia(os.freetextDetail?.companyId, os.longFreetext));
                }
            }
            else if (deIndiv.elementManagementData.segmentName == "SP")
            {
                // An SP element without reservation data is skipped.
                var reservation = deIndiv.referencedRecord?.referencedReservationInfo?.reservation;
                if (reservation != null)
                {
                    var spDate = AmadeusDateHelper.GetDate(reservation.date);
                    var spReservationNumber = reservation.controlNumber;
                    var spControlType = reservation.controlType;
                    // Control type S records a split fact on the booking, P records the PNR this
                    // booking was split from, and other control types are ignored.
                    if (spControlType == "S")
                    {
                        var splitFact = new SplitFact(spReservationNumber, spDate, null, false);
                        book.AddSplitFact(splitFact);
                    }
                    else if (spControlType == "P")
                    {
                        // A P reference pointing at the booking's own PNR is not stored. It is
                        // logged at Fatal level, and SplitFromPnr and SplitDate stay unchanged.
                        if (spReservationNumber == book.PNR)
                        {
                            Log.ForContext("SourceContext", "1A:ProcessDataElementsMaster").Fatal("SplitFromPnr equal to PNR {Pnr}", spReservationNumber);
                        }
                        else
                        {
                            book.SplitFromPnr = spReservationNumber;
                            book.SplitDate = spDate;
                        }
                    }
                }
            }
            else if (deIndiv.elementManagementData.segmentName == "AI")
            {
                // The fields are checked in a fixed order: account number, cost number, client
                // reference, company number. Only the first one present becomes a remark, labelled
                // AIAN, AICC, AICR or AICO, so an element gives at most one accounting remark.
                if (deIndiv.accounting?.account?.number != null)
                {
                    accountingRemarks.Add(new GdsAccountingRemark("AI", deIndiv.elementManagementData.reference.number, "AIAN",
                        deIndiv.accounting.account.number, UnitTestHelpers.UtcNow));
                }
                else if (deIndiv.accounting?.account?.costNumber != null)
                {
                    accountingRemarks.Add(new GdsAccountingRemark("AI", deIndiv.elementManagementData.reference.number, "AICC",
                        deIndiv.accounting.account.costNumber, UnitTestHelpers.UtcNow));
                }
                else if (deIndiv.accounting?.account?.clientReference != null)
                {
                    accountingRemarks.Add(new GdsAccountingRemark("AI", deIndiv.elementManagementData.reference.number, "AICR",
                        deIndiv.accounting.account.clientReference, UnitTestHelpers.UtcNow));
                }
                else if (deIndiv.accounting?.account?.companyNumber != null)
                {
                    accountingRemarks.Add(new GdsAccountingRemark("AI", deIndiv.elementManagementData.reference.number, "AICO",
                        deIndiv.accounting.account.companyNumber, UnitTestHelpers.UtcNow));
                }
            }
        }

        // Emails and phones are kept in lists during the loop and become arrays only here, after
        // every element has been seen.
        emailInfo = emailInfos.ToArray();
        phoneInfo = phoneInfos.ToArray();
        // Repeated indicators are collapsed, so two TL elements and one OK give two indicators.
        book.TkIndicators = tkIndicators.Distinct().ToArray();
        // The field is replaced even when no TK element qualified, in which case it becomes an
        // empty string.
        book.TicketingField = sbTicketing.ToString();
    }
}
