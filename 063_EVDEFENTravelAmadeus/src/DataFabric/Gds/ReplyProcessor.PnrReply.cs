/*
 * Maps one Amadeus PNR_Reply6 onto a GdsBooking and its related records, and returns false only
 * when the reply has no pnrHeader. The record locator and last-update time come from the reply
 * headers, and the author and offices come from security information. Segments, purge date,
 * optimization quarantine, passengers and SSRs are then set, in that order. When tickets or
 * optional services are requested, the data elements are scanned for ticket, EMD, form-of-payment,
 * MEP and commission records, and a second pass saves them. TTL, remarks, contacts, emails and
 * segment grouping follow. The two local functions at the end share the booking, context and token
 * with the main body, and they need passengers already set on the booking.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.DictSync.Dictionary.RFIC;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using static EVDEFEN.Travel.DataFabric.TtlCalculations;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using NCrontab.Advanced;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    /// <summary>
    /// Pairs the reference number of an MEP element with the text of the first NUM attribute in its
    /// structured FOP. After the scan, this text is searched for inside the FP free texts to link
    /// an approval code to its MEP element.
    /// </summary>
    private record MepData(string LineRef, string Approval);

    /// <summary>
    /// Mutates book in place. readParts decides which sections are refreshed from this reply.
    /// commissions is owned by the caller: it is only appended to, never cleared, and receives
    /// manual ("M") FM commissions. The method returns true after every section has been applied.
    /// </summary>
    private static async Task<bool> SetPnrReply(DataContext context, GdsBooking book, PNR_Reply6 reply, AmadeusSession session,
        GdsBookingPartEnum readParts, List<BookCommission> commissions, CancellationToken ct)
    {
        ILogger? logger = Log.ForContext("SourceContext", "1A:SetPnrReply");
        // The answer time is stamped before the header check, so even a reply rejected for lacking
        // pnrHeader records when it was answered.
        book.WSAnswerDateUtc = UnitTestHelpers.UtcNow;
        if (reply.pnrHeader == null)
            return false;

        // Only the first reservationInfo of each header is examined, and headers where it is null
        // are skipped. A null control type together with company "1A" is the only case that
        // changes the booking; every other combination is logged.
        foreach (PNR_ReplyPnrHeader6 pnrHeader in reply.pnrHeader)
        {
            var resInfo = pnrHeader.reservationInfo[0];
            if (resInfo == null)
            {
                continue;
            }

            // The try/catch swallows any exception thrown while logging, so one bad header cannot
            // stop the loop over the rest.
            if (resInfo.controlType == "O")
            {
                // Possible old PNR.  Unsupported
                try
                {
                    logger.Information("Possible old PNR is \"{ControlNumber}\" but it is not saved. Unsupported",
                        resInfo.controlNumber);
                }
                catch
                {
                }
            }
            else if (resInfo.controlType is null && resInfo.companyId == "1A")
            {
                // Each qualifying header overwrites book.PNR, so if several qualify the last one
                // wins. LastUpdateUtc changes only when the header carries a date; otherwise the
                // previous value stays.
                book.PNR = resInfo.controlNumber;
                if (resInfo.date != null)
                    book.LastUpdateUtc = AmadeusDateHelper.GetDateTime(resInfo.date, resInfo.time);
            }
            else if (resInfo.controlType == "F")
            {
                logger.Warning(
                    "Profile record locator is linked with frequent flier but unknown way. Ignore it");
            }
            else if (resInfo.controlType == "C")
            {
                logger.Warning(
                    "Profile record locator is linked with corporate but unknown way. Ignore it");
            }
            else
                logger.Warning(
                    "Unprocessed pnrHeader with controlType {ControlType}, companyId {CompanyId} and controlNumber {ControlNumber}",
                    resInfo.controlType ?? "<null>", resInfo.companyId ?? "<null>",
                    resInfo.controlNumber ?? "<null>");
        }

        // Initial booking data combines the creation date and time, the creation office, the
        // responsible office and the delivering system location. bookDate is passed as null.
        book.BookAuthor = reply.securityInformation.secondRpInformation.agentSignature;
        string officeId = reply.securityInformation.responsibilityInformation.officeId;
        string? office = reply.securityInformation?.secondRpInformation?.creationOfficeId;
        book.SetBookInitialData(context, AmadeusDateHelper.GetDateTime(reply.securityInformation?.secondRpInformation?.creationDate, reply.securityInformation?.secondRpInformation?.creationTime),
            office, officeId, reply.sbrCreationPosDetails.sbrSystemDetails.deliveringSystem.locationId, bookDate: null);
        
        // This list is handed to UpdateSegmentsAsync and then set on the booking ordered by
        // SegmentNumber. It is also used later to look up misc segments by tattoo when classifying
        // LT ticket records.
        var bookSegments = await book.GetSegmentsAsync(context, ct, true).ConfigureAwait(false);

        // Segments are refreshed when requested, and also whenever the booking has none yet. A
        // first read therefore always fills them, even without the flag. Routes are recomputed
        // right after, because they derive from the segment set.
        if (readParts.HasFlag(GdsBookingPartEnum.GdsFlightSegments) || bookSegments.Count == 0)
        {
            await UpdateSegmentsAsync(context, session, book.Id, book.PNR, book.UseNdc, reply, bookSegments, ct)
                .ConfigureAwait(false);
            
            book.SetSegments(bookSegments.OrderBy(s => s.SegmentNumber));
            await GdsBackendBase.UpdateBookRoutesAsync(context, book, null, ct).ConfigureAwait(false);
        }

        // When the reply carries a purge date, the day after it is stored: a purge date of 10
        // March becomes 11 March. Without one, the booking computes its own purge date.
        if (reply.technicalData?.purgeDateData != null)
            book.SetPurgeDate(AmadeusDateHelper.GetDate(reply.technicalData.purgeDateData.dateTime.year,
                reply.technicalData.purgeDateData.dateTime.month,
                reply.technicalData.purgeDateData.dateTime.day).AddDays(1), true);
        else
            book.CalculatePurgeDate(context, true);

        // The last optimization time is cleared only when OptimizationQuarantine.SetAsync reports
        // true for the booking's real flight segments.
        if (book.LastOptimizationTime != null)
        {
            if (await OptimizationQuarantine.SetAsync(context,
                    GdsEnum.Amadeus, book.GetRealFlightSegments(context), book.LastOptimizationTime!.Value, ct)
                    .ConfigureAwait(false))
                book.LastOptimizationTime = null;
        }
        
        // Passengers are rebuilt from scratch on every reply and replace the booking's list
        // through SetPassengers below. Traveller elements without elementManagementPassenger are
        // ignored.
        List<GdsPassenger> passengers = [];
        if (reply.travellerInfo != null)
        {
            foreach (var travel in reply.travellerInfo)
            {
                if (travel.elementManagementPassenger == null)
                    continue;

                // A group element becomes one placeholder passenger, because the individual names
                // are not known. Line number 3 gives index "NG3", and a quantity of 10 gives first
                // name "Group (10)". Without traveller data the first name becomes "Group ()".
                if (travel.elementManagementPassenger.segmentName == "NG")
                {
                    // Group booking
                    book.IsGroupBooking = true;
                    var wsGroup = travel.passengerData?.FirstOrDefault()?.travellerInformation?.traveller;
                    // now we don't know count of the passengers inside group
                    var pax = new GdsPassenger(book.Id, "NG" + travel.elementManagementPassenger.lineNumber)
                    {
                        OriginalPaxType = "GRP",
                        FirstName = "Group (" + wsGroup?.quantity + ")",
                        LastName = wsGroup?.surname,
                        PrintName = wsGroup?.surname
                    };
                    passengers.Add(pax);
                }
                else if (travel.elementManagementPassenger?.reference?.qualifier == "PT")
                {
                    // Passenger booking
                    if (travel.passengerData != null)
                    {
                        for (int i = 0; i < travel.passengerData.Length; i++)
                        {
                            PNR_ReplyTravellerInfoPassengerData6 passengerData = travel.passengerData[i];

                            for (int j = 0; j < passengerData.travellerInformation.passenger.Length; j++)
                            {
                                var ptravel = passengerData.travellerInformation.passenger[j];

                                // The first passenger of the element keeps the bare reference
                                // number, and every other one gets the number plus its normalized
                                // type. For reference 2 with an adult and then an infant, the
                                // indices are "2" and "2" followed by the infant's normalized type
                                // (for example "2INF").
                                var paxIndex =
                                    i == 0 && j == 0
                                        ? travel.elementManagementPassenger.reference.number
                                        : travel.elementManagementPassenger.reference.number + PaxTypeHelper.NormalizePaxType(ptravel.type);

                                var pax = new GdsPassenger(book.Id, paxIndex)
                                {
                                    OriginalPaxType = ptravel.type,

                                };
                                // Only the passenger whose index is exactly "1" is marked owner.
                                // ApplyEmdTicket also assumes that passenger 1 owns the booking.
                                pax.BookOwner = pax.PaxIndex == "1";
                                // All passengers under one passengerData share the traveller
                                // surname. The first name is stripped of its suffix by
                                // ClearPrintName, and the suffix is kept separately.
                                pax.LastName = passengerData.travellerInformation.traveller.surname;
                                string? pnmSuffix = null;
                                pax.FirstName = GdsPassenger.ClearPrintName(ptravel.firstName, out pnmSuffix);
                                pax.NameSuffix = pnmSuffix;
                                pax.IdCode = ptravel.identificationCode;

                                // The "706" qualifier for two passenger names with adults and child, and a lot of internal passengers
                                // Amadeus sends a date of birth to all
                                if ((passengerData.travellerInformation.passenger.Length == 1 || j != 0) && passengerData.dateOfBirth != null &&
                                    passengerData.dateOfBirth.dateAndTimeDetails.qualifier == "706")
                                {
                                    DateTime dob = AmadeusDateHelper.GetDate(
                                        passengerData.dateOfBirth.dateAndTimeDetails.date);
                                    pax.DateOfBirth = dob;
                                }

                                // PrintName is built from the raw first name, not the cleaned
                                // FirstName, so any name suffix stays in the print name.
                                pax.PrintName = pax.LastName + "/" + ptravel.firstName;

                                // An infant's ParentIndex is the bare reference number, which is
                                // also the index given to the element's first passenger. This
                                // check runs before the ADT default, so a passenger with no type
                                // never gets a parent.
                                if (pax.PaxType == "INF")
                                    pax.ParentIndex = travel.elementManagementPassenger.reference.number;

                                // PaxIndexCryptic holds the element line number.
                                // ProcessTicketRecord matches ticket PT references against this
                                // value, not against PaxIndex.
                                pax.PaxIndexCryptic = travel.elementManagementPassenger.lineNumber;

                                if (string.IsNullOrWhiteSpace(pax.PaxType))
                                    pax.OriginalPaxType = "ADT";

                                // Sex is inferred from the raw first-name text, before any suffix
                                // removal.
                                var sex = GdsPassenger.GetSexFromName(ptravel.firstName);
                                pax.PersonInfo = new GdsPersonInfo(pax, sex);
                                passengers.Add(pax);
                            }
                        }
                    }
                }
            }
        }

        // Passengers must be set before the ticket scan, because ProcessTicketRecord reads them
        // back from the booking. The SSR array is kept locally so that LT ticket records can check
        // element references against SSR tattoos.
        book.SetPassengers(passengers, null);
        ReadPersonsInfo(context, reply, book);
        GdsSsr[] ssrs = GetSsrs(context, book, reply);
        book.SetSpecialServiceRequests(ssrs);

        // These stay null unless tickets or optional services are requested. The later save block
        // runs under the same condition, so it only sees them once they are filled.
        List<GdsEmd>? emds = null;
        List<GdsOptionalService>? allOptionalServices = null;
        List<string>? unprocessedTicketNumbers = null;
        // unprocessedTicketNumbers starts as every stored ticket number. Each number met in a P06,
        // FO/45 or P15 record is removed, and the rest are handed to CheckForGhostsAsync.
        // List.Remove removes one occurrence and ignores numbers not in the list.
        if (readParts.HasFlag(GdsBookingPartEnum.Tickets) || readParts.HasFlag(GdsBookingPartEnum.OptionalServices))
        {
            // Before fixing they may be
            // 	       <referenceForDataElement>
            //	        <reference>
            //	         <qualifier>ST</qualifier>
            //	         <number>3</number>
            //	        </reference>
            //	        <reference>
            //	        </reference>
            //	        <reference>
            //	         <qualifier>PT</qualifier>
            //	         <number>1</number>
            //	        </reference>
            //	       </referenceForDataElement>

            unprocessedTicketNumbers = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false)).Select(t => t.TicketNo).ToList()!;

            // The cache hint is switched to UseAndRefresh only for the EMD load. The finally block
            // restores the caller's hint even if the load throws.
            var oldCacheUse = context.CacheUse;
            try
            {
                context.CacheUse = CacheUseHint.UseAndRefresh;
                emds = new List<GdsEmd>(await GdsEmd.GetBookingEmdsAsync(context, book.Id, ct).ConfigureAwait(false));
            }
            finally
            {
                context.CacheUse = oldCacheUse;
            }
            
            var allOptionalServicesA = await book.GetOptionalServicesAsync(context, false, ct).ConfigureAwait(false);
            allOptionalServices = allOptionalServicesA.ToList();

            // Mark-and-sweep: every stored optional service and EMD is flagged missed first. FHD
            // records then clear the flag on the ones still present, so whatever stays flagged is
            // absent from this reply when saved.
            foreach (var optionalService in allOptionalServices)
                optionalService.IsMissed = true;
            foreach (var emd in emds)
                emd.IsMissed = true;

            if (reply.dataElementsMaster?.dataElementsIndiv != null)
            {
                // FP texts and MEP approvals are gathered across all elements. They are matched
                // only after the loop, because an MEP element may come before or after its FP
                // element.
                var fopList = new List<string>();
                var mepsData = new List<MepData>();
                
                foreach (PNR_ReplyDataElementsMasterDataElementsIndiv segment in reply.dataElementsMaster.dataElementsIndiv)
                {
                    // The branch is chosen by segment name, and each branch reads only the first
                    // otherDataFreetext entry and its type.
                    if (segment.elementManagementData.segmentName == "FA")
                    {
                        if (segment.otherDataFreetext[0].freetextDetail.type == "P06")
                        {
                            // Extract data from
                            // TRAN C1-265-9898760637-CC01 7913-9032        *  -9876063744265   *   10948  *LT
                            // for FA ELECTRONIC TICKET DATA FOR INTERLINE TKTS
                            // P P06        C1-265-9898760637-CC01DEC07*050*0000FPQT8FDEC0718404P
                            var ln = segment.otherDataFreetext[0].longFreetext;
                            Match mp06 = RegexCollection.P06_Regex().Match(ln);
                            if (mp06.Success)
                            {
                                // The ticket number is the carrier digits followed by the ticket
                                // digits: CarrierDig "265" and TktNo "1234567890" give
                                // "2651234567890". The same composition is used for FO/45 and P15
                                // records, so the numbers match across record kinds.
                                string tktNo = mp06.Groups["TktNo"].Value;
                                string ticketNo = mp06.Groups["CarrierDig"].Value + tktNo;
                                unprocessedTicketNumbers.Remove(ticketNo);
                                string type = mp06.Groups["TktType"].Value;
                                var dateTktPrint = AmadeusDateHelper.GetDate(mp06.Groups["Date"].Value);
                                MoneyValue? netValue = null;
                                // A net value is built only when both Currency and Amount matched;
                                // otherwise it stays null.
                                if (mp06.Groups["Currency"].Success && mp06.Groups["Amount"].Success)
                                {
                                    string currency = mp06.Groups["Currency"].Value;
                                    string amount = mp06.Groups["Amount"].Value;
                                    netValue = new MoneyValue(amount, currency);
                                }

                                var refs = BuildReferences(segment);

                                // A type starting with 'D' is always a part exchange. An LT type
                                // is marked misc and counts as a part exchange only if a segment
                                // reference hits a GdsMiscSegment or an element reference hits an
                                // SSR tattoo. Every other record goes to ProcessTicketRecord.
                                var partExch = type[0] == 'D';
                                var isMisc = false;
                                if (type == "LT")
                                {
                                    isMisc = true;
                                    // find element
                                    foreach (var segRef in refs.Where(x => x.RefType == GdsReferenceTypeEnum.Segment))
                                    {
                                        if (bookSegments.FirstOrDefault(s => s.Tattoo == segRef.Reference) is GdsMiscSegment)
                                        {
                                            partExch = true;
                                            break;
                                        }
                                    }

                                    if (!partExch)
                                    {
                                        // SSR element references are checked only when no misc
                                        // segment was found among the segment references.
                                        foreach (var elRef in refs.Where(x => x.RefType == GdsReferenceTypeEnum.Element))
                                        {
                                            if (ssrs.FirstOrDefault(x => x.Tattoo == elRef.Reference) != null)
                                            {
                                                partExch = true;
                                                break;
                                            }
                                        }
                                    }
                                }

                                if (partExch)
                                    await ApplyEmdTicket(ticketNo, refs, type, mp06, isMisc, dateTktPrint, netValue, segment);
                                else
                                    await ProcessTicketRecord(ticketNo, segment, mp06, dateTktPrint, netValue, type);
                            }
                            else
                            {
                                // An unparsed P06 line is logged and skipped, so its ticket number
                                // stays in the unprocessed list.
                                logger.Warning("Cannot parse ticket record P06: {P06}", ln);
                            }
                        }
                    }
                    else if (segment.elementManagementData.segmentName == "FO")
                    {
                        // Response to FO-.N014-11/3-F45, e.g. for group booking
                        // <longFreetext>FO/045-9601-9752  20OCT06/AUH                                               </longFreetext>
                        //   <longFreetext>EXCHANGED INTO 1-30Q54HDC                                                    </longFreetext>
                        if (segment.otherDataFreetext[0].freetextDetail.type == "45")
                        {
                            var ln = segment.otherDataFreetext[0].longFreetext;
                            // An FO/45 record marks its ticket as exchanged: the rebuilt record is
                            // never actual and has status "EXCH".
                            logger.Debug("Found ticket record FO/45: {Line}", ln);
                            Match mfo = RegexCollection.FO_45_Regex().Match(ln);
                            if (mfo.Success)
                            {
                                // When the ticket exists, its data is copied through CreateAsync,
                                // its Issued value is kept and only logged, and the copy replaces
                                // it. When the ticket is new, Issued comes from the line's Date
                                // group.
                                string ticketNo = mfo.Groups["CarrierDig"].Value + mfo.Groups["TktNo"].Value;
                                unprocessedTicketNumbers.Remove(ticketNo);
                                
                                var exTkts = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                                var gdsTicket = exTkts.FirstOrDefault(t => t.TicketNo == ticketNo);
                                GdsTicketTiny gdsTicketNew = await GdsTicketTiny.CreateAsync(context, book, gdsTicket, ct).ConfigureAwait(false);
                                
                                gdsTicketNew.GdsBookingId = book.Id;

                                gdsTicketNew.TicketNo = ticketNo;
                                gdsTicketNew.Conjunction = mfo.Groups["TktConj"].Value;
                                if (gdsTicket != null)
                                {
                                    logger.Verbose("Has record about ticket {TicketNo}: Issued {Issued} by {Issuer}", gdsTicket.TicketNo, gdsTicket.Issued, gdsTicket.Issuer);
                                }
                                else
                                    gdsTicketNew.Issued = AmadeusDateHelper.GetDate(mfo.Groups["Date"].Value);

                                gdsTicketNew.IsActual = false;
                                gdsTicketNew.StatusString = "EXCH";
                                var segRefs = new List<string>();
                                // ST references become the comma-joined SegRefers, for example
                                // tattoos 3 and 4 give "3,4". A PT reference sets PaxIndex, and if
                                // several appear, the last one wins.
                                if (segment.referenceForDataElement != null)
                                {
                                    foreach (var reference in segment.referenceForDataElement)
                                    {
                                        if (reference.qualifier == "ST")
                                        {
                                            segRefs.Add(reference.number);
                                        }
                                        else if (reference.qualifier == "PT")
                                        {
                                            gdsTicketNew.PaxIndex = reference.number;
                                        }
                                    }
                                }

                                gdsTicketNew.SegRefers = string.Join(",", segRefs);

                                // The stored record is removed before the rebuilt one is added, so
                                // the booking holds the copy instead of both.
                                if (gdsTicket != null)
                                    book.RemoveTicket(gdsTicket);
                                
                                book.AddTicket(context, gdsTicketNew);
                            }
                            else
                            {
                                logger.Warning("Cannot parse FO/45: {Line}", ln);
                            }
                        }
                    }
                    else if (segment.elementManagementData.segmentName == "FP")
                    {
                        if (segment.otherDataFreetext[0].freetextDetail.type == "16")
                        {
                            // FP texts of type 16 keep duplicates here. Duplicates are dropped
                            // only when the FOP string is joined.
                            fopList.Add(segment.otherDataFreetext[0].longFreetext);
                        }
                    }
                    else if (segment.elementManagementData.segmentName == "MEP" && segment.structuredFop != null)
                    {
                        // Only the first NUM attribute across all supplementary data of the
                        // structured FOP is used. An MEP element without one adds nothing.
                        var lineForm = segment.structuredFop.SelectMany(x => x.pnrSupplementaryData)
                            .SelectMany(x => x.dataAndSwitchMap.criteriaDetails).FirstOrDefault(x => x.attributeType == "NUM")?.attributeDescription;
                        var lineRef = segment.elementManagementData.reference.number;
        
                        if (lineForm != null)
                            mepsData.Add(new MepData(lineRef, lineForm));
                    }
                    else if (segment.elementManagementData.segmentName == "FM")
                    {
                        if (segment.otherDataFreetext[0].freetextDetail.type == "11")
                        {
                            var commission = ParseCommissionElement(segment);

                            // ParseCommissionElement may return null. The ?. check drops null
                            // results together with non-"M" commissions.
                            if (commission?.CommissionType == "M")
                                commissions.Add(commission);
                        }
                    }
                    else if (segment.elementManagementData.segmentName == "FHE")
                    {
                        if (segment.otherDataFreetext[0].freetextDetail.type == "P15")
                        {
                            // Extract data from
                            // TRAN C1-265-8341684432-CC01 7272-0412        *  -8341664434   *   10948  *LT
                            // for FHE ELECTRONIC EMD DATA FOR INTERLINE TKTS
                            // P P15           C1-714-3976838925-DU01JAN15*015*5024RHLVGOCJ66701O

                            var ln = segment.otherDataFreetext[0].longFreetext;
                            Match mp15 = RegexCollection.P15_Regex().Match(ln);
                            if (mp15.Success)
                            {
                                // tktPaxIndex stays null unless a PT reference is present. For an
                                // infant EMD, reference 2 becomes "2INF".
                                string tktNo = mp15.Groups["TktNo"].Value;
                                string ticketNo = mp15.Groups["CarrierDig"].Value + tktNo;
                                string? tktPaxIndex = null;
                                unprocessedTicketNumbers.Remove(ticketNo);
                                logger.Verbose("TicketNo:{TicketNo}", ticketNo);

                                var exTkts = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
                                GdsTicketTiny? gdsTicket = exTkts.FirstOrDefault(t => t.TicketNo == ticketNo);
                                var segRefs = new List<string>();

                                if (segment.referenceForDataElement != null && segment.referenceForDataElement.Length > 0)
                                {
                                    foreach (var reference in segment.referenceForDataElement)
                                    {
                                        if (reference.qualifier == "ST")
                                        {
                                            segRefs.Add(reference.number);
                                        }
                                        else if (reference.qualifier == "PT")
                                        {
                                            if (mp15.Groups["paxtype"].Value == "INF")
                                                tktPaxIndex = reference.number + "INF";
                                            else
                                                tktPaxIndex = reference.number;
                                        }
                                    }
                                }

                                GdsTicketTiny gdsTicketNew;
                                if (gdsTicket != null)
                                {
                                    logger.Debug("Has record about ticket {TicketNo}: Issued {Issued} by {Issuer}", gdsTicket.TicketNo, gdsTicket.Issued, gdsTicket.Issuer);
                                    gdsTicketNew = await GdsTicketTiny.CreateAsync(context, book, gdsTicket, ct).ConfigureAwait(false);
                                    // On an existing ticket, the reference-derived index
                                    // overwrites PaxIndex for non-infant records. For infant
                                    // records it only fills an empty one, so a stored infant index
                                    // survives.
                                    if (tktPaxIndex != null && (string.IsNullOrWhiteSpace(gdsTicketNew.PaxIndex) ||
                                                                mp15.Groups["paxtype"].Value != "INF"))
                                        gdsTicketNew.PaxIndex = tktPaxIndex;
                                }
                                else
                                {
                                    // A ticket not yet stored is created from its number and the
                                    // reference-derived passenger index, which may be null.
                                    gdsTicketNew = await GdsTicketTiny.CreateAsync(context, book, ticketNo, tktPaxIndex, ct).ConfigureAwait(false);
                                }

                                gdsTicketNew.GdsBookingId = book.Id;
                                gdsTicketNew.Conjunction = mp15.Groups["TktConj"].Value;
                                // Segment descriptors are built only for tattoos that match a
                                // GdsFlightSegment among all flight segments. Unmatched or
                                // non-flight tattoos are dropped by OfType. Without ST references,
                                // the copied SegRefers and descriptors are left unchanged.
                                if (segRefs.Count > 0)
                                {
                                    gdsTicketNew.SegRefers = string.Join(",", segRefs);

                                    var realFlightSegments = book.GetAllFlightSegments(context);

                                    gdsTicketNew.FlightSegmentDescriptors =
                                        segRefs.Select(s => realFlightSegments.FirstOrDefault(f => f.Tattoo == s))
                                            .OfType<GdsFlightSegment>().Select(f => new FlightSegmentDescriptor(f)).ToArray();
                                }

                                if (gdsTicket != null)
                                    book.RemoveTicket(gdsTicket);
                                book.AddTicket(context, gdsTicketNew);
                            }
                            else
                            {
                                logger.Warning("Cannot parse ticket record P15: {Line}", ln);
                            }
                        }
                    }
                    else if (segment.elementManagementData.segmentName == "FHD")
                    {
                        if (segment.otherDataFreetext[0].freetextDetail.type == "P15")
                        {
                            // Extract data from
                            // TRAN C1-265-8341684432-CC01 7272-0412        *  -8341664434   *   10948  *LT
                            // for FHD ELECTRONIC EMD DATA FOR INTERLINE TKTS
                            // P P15           C1-714-3976838925-DU01JAN15*015*5024RHLVGOCJ66701O

                            var ln = segment.otherDataFreetext[0].longFreetext;
                            var mp15 = RegexCollection.P15_Regex().Match(ln);
                            if (mp15.Success)
                            {
                                var refs = BuildReferences(segment);
                                var tktNo = mp15.Groups["TktNo"].Value;
                                var emdNo = mp15.Groups["CarrierDig"].Value + tktNo;
                                // An EMD already stored is un-flagged. A new one is created with
                                // the element's references and added to the list that SetEmdsAsync
                                // saves later.
                                var gdsEmd = emds.FirstOrDefault(tkt => tkt.EmdNumber == emdNo);
                                if (gdsEmd != null)
                                {
                                    gdsEmd.IsMissed = false;
                                }
                                else
                                {
                                    gdsEmd = new GdsEmd(emdNo, GdsEnum.Amadeus, null, refs, book.Id);
                                    emds.Add(gdsEmd);
                                }

                                // An optional service listing this EMD number is un-flagged.
                                // Otherwise a Service260 service sourced from the EMD is created
                                // and linked to the number.
                                var exZenbevia = allOptionalServices.FirstOrDefault(s => s.EmdNumbers?.Contains(emdNo) == true);
                                if (exZenbevia == null)
                                {
                                    // The carrier is looked up by its numeric code, and the most
                                    // recently saved match is taken. No match leaves the carrier
                                    // code null. The itinerary tattoo falls back to an empty
                                    // string when no Itinerary reference exists.
                                    var carrierCode = int.Parse(mp15.Groups["CarrierDig"].Value);
                                    // Another try to find this code in db.  Because we couldn't do it after ReadDataElementsMaster does not know
                                    // about SSRs.  (Ticket match moment)
                                    var iataCarr = EVDEFEN.Travel.DataFabric.Carrier.GetCarriers(carrierCode, context)
                                        .MaxBy(x => x.LastSave);
                                    var zenbevia = GdsOptionalService.Create(book.Id, DateTime.UtcNow, OptionalServiceTypeEnum.Service260, OptionalServiceSourceEnum.Emd, "1",
                                        refs.FirstOrDefault(x => x.RefType == GdsReferenceTypeEnum.Itinerary)?.Tattoo ?? "", iataCarr?.Code,
                                        Array.Empty<GdsOptionalServiceCoupon>(), null, null, null);
                                    
                                    // When Create returns null, continue skips to the next data
                                    // element. The EMD itself has already been added above and is
                                    // still saved.
                                    if (zenbevia == null)
                                    {
                                        Log.Fatal("Check SetPnrReply. Cannot create GdsOptionalService for emdNo={Key}", emdNo);
                                        if (Debugger.IsAttached) Debugger.Break();
                                        continue;
                                    }
                                    else
                                    {
                                        zenbevia.EmdNumbers = [emdNo];
                                        allOptionalServices.Add(zenbevia);
                                    }
                                    
                                }
                                else
                                {
                                    exZenbevia.IsMissed = false;
                                }
                            }
                            else
                            {
                                logger.Warning("Cannot parse ticket record P15: {Line}", ln);
                            }
                        }
                    }
                }

                // process FOP
                book.FOP = fopList.Count > 0 ? string.Join("\n", fopList.Distinct()) : null;
                
                // For each FP text, the first MEP whose approval text it contains is taken, and
                // CardFopRegex extracts the approval code. When several FP texts match, the last
                // one sets both values.
                if (mepsData.Count > 0 && fopList.Count > 0)
                {
                    foreach (var fop in fopList)
                    {
                        var mep = mepsData.FirstOrDefault(x => fop.Contains(x.Approval));
                        if (mep == null)
                            continue;
                        
                        var mf = CardFopRegex().Match(fop);
                        if (mf.Success)
                        {
                            book.FopApprovalCode = mf.Groups["approval"].Value;
                            book.MepApprovalCodeTattoo = mep.LineRef;
                        }
                    }
                }
            }
        }

        bool calculateTtl = false;
        // The ticket list is read after the ticket scan, so tickets added above count. TTL is
        // recalculated only when requested and no actual ticket exists. ttlResult starts as
        // NotFound and goes by ref into ProcessDataElementsMaster.
        var hasActualTickets = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false)).Any(t => t.IsActual);
        ParseTtlTextsResult ttlResult = ParseTtlTextsResult.NotFound;
        if (readParts.HasFlag(GdsBookingPartEnum.Ttl) && !hasActualTickets)
        {
            ttlResult = await TtlCalculator.CalculateTtlAsync(context, reply, book, AmadeusSettings.AmadeusUseOPC4TTL, ct).ConfigureAwait(false);
            logger.Debug("CalculateTTL={Ttl}", ttlResult);
            calculateTtl = true;
        }
        else
            logger.Debug(
                "Don't use CalculateTTL.  book.TicketingTimeLimit.HasValue={TtlExist} readParts={ReadParts} hasActualTickets={HasActualTickets}",
                book.TicketingTimeLimit.HasValue, readParts, hasActualTickets);

        // TicketingField is cleared first, so it holds only what ProcessDataElementsMaster sets
        // from this reply.
        book.TicketingField = null;
        ProcessDataElementsMaster(context, book, reply, calculateTtl, out var pendingRemarksToRestore, out var foundOsis, out var ticketingCarriers, out var email,
                out var phoneInfo, out var loyaltyCards, out var additionalFields, out var apElements, ref ttlResult, out var externalDocuments);

        // Additional fields are saved one at a time, in the order returned, each with false as the
        // second argument.
        foreach (var addField in additionalFields)
        {
            await addField.SaveAsync(context, false, ct).ConfigureAwait(false);
        }

        // The second phase runs under the same flags as the scan. It fills ticketed state, saves
        // EMDs and optional services with their missed flags, and checks the still-unprocessed
        // ticket numbers for ghosts.
        if (readParts.HasFlag(GdsBookingPartEnum.Tickets) || readParts.HasFlag(GdsBookingPartEnum.OptionalServices))
        {
            await book.FillTicketedAsync(context, ct).ConfigureAwait(false);
            await book.SetEmdsAsync(context, emds, ct).ConfigureAwait(false);
            await book.SetOptionalServicesAsync(context, allOptionalServices, ct);
            await EVDEFEN.Travel.DataFabric.Gds.GdsSession
                        .CheckForGhostsAsync(context, book, unprocessedTicketNumbers ?? [], logger, ct)
                        .ConfigureAwait(false);
        }

        await book.SetLoyaltyCardsAsync(context, loyaltyCards.ToArray(), ct).ConfigureAwait(false);
        // Hidden remarks are processed with the session before being set together with the
        // external documents.
        book.SetRemarks(
            await ProcessHiddenRemarksAsync(context, session, book, pendingRemarksToRestore.ToArray(), ct)
                .ConfigureAwait(false), externalDocuments.ToArray());
        book.SetApElements(context, apElements);
        book.SetOsis(foundOsis);

        // Every stored email is first flagged not actual. The Select side effect runs because
        // ToList materializes it. Emails absent from the reply stay in the list but inactive.
        var existingEmails = book.Emails?.Select(x =>
        {
            x.IsActual = false;
            return x;
        }).ToList() ?? [];

        if ((email != null) && (email.Length != 0))
        {
            // New emails are deduplicated by address, type and passenger reference. A match
            // revives stored entries with the same address and type whose PaxRef is empty or
            // equal. For example, a stored a@x with an empty PaxRef is revived by a@x for
            // passenger 1, and no new entry is added.
            foreach (var newEmail in email.Where(x => !x.IsDestroyed)
                         .DistinctBy(x => $"{x.Email} {x.EmailType} {x.PaxRef}").ToArray())
            {
                var old = existingEmails.Where(x =>
                    x.Email == newEmail.Email && x.EmailType == newEmail.EmailType &&
                    (string.IsNullOrEmpty(x.PaxRef) || x.PaxRef == newEmail.PaxRef))
                    .ToArray();
                if (old.Length > 0)
                {
                    foreach (var old2 in old)
                    {
                        // Renewing old
                        old2.IsActual = true;
                    }
                }
                else
                {
                    existingEmails.Add(newEmail);
                }
            }
        }

        await book.SetEmailsAsync(context, existingEmails, false, ct).ConfigureAwait(false);
        // Destroyed phones are dropped, and a null phoneInfo leaves Phones null.
        book.Phones = phoneInfo?.Where(item => !item.IsDestroyed).ToArray();
        book.TicketingCarriers = ticketingCarriers.ToArray();
        // A TTL is assigned only when it was calculated here and a time was found.
        if (calculateTtl && ttlResult.FoundTtl.HasValue)
        {
            book.SetTtl(context, ttlResult);
            logger.Debug("Assigned TTL {Ttl} for PNR {Pnr}", ttlResult, book.PNR);
        }

        // Grouping is rebuilt only when segments are requested and the reply has grouping info;
        // otherwise the previous grouping stays. Codes starting with "M" become marriages of
        // qualifier and tattoo members, "CNX" becomes a connection of tattoos, and other codes are
        // ignored.
        if (readParts.HasFlag(GdsBookingPartEnum.GdsFlightSegments) && reply.segmentGroupingInfo != null)
        {
            var sg = new GdsSegmentGrouping(book.Id);
            foreach (var segGrp in reply.segmentGroupingInfo)
            {
                if (segGrp.groupingCode.StartsWith("M"))
                {
                    var mGrp = new GdsSegmentGrouping.Marriage();
                    mGrp.TypeCode = segGrp.groupingCode;
                    foreach (var mGrpDtl in segGrp.marriageDetail)
                    {
                        var mbr = new GdsSegmentGrouping.Marriage.MarriageMember();
                        mbr.Qualifier = mGrpDtl.marriageQualifier;
                        mbr.Tatoo = mGrpDtl.tatooNum;
                        mGrp.Members.Add(mbr);
                    }

                    sg.Marriages.Add(mGrp);
                }
                else if (segGrp.groupingCode == "CNX")
                {
                    var connGrp = new GdsSegmentGrouping.Connection();
                    foreach (var mGrpDtl in segGrp.marriageDetail)
                    {
                        connGrp.Tatoos.Add(mGrpDtl.tatooNum);
                    }

                    sg.Connections.Add(connGrp);
                }
            }

            book.SegmentsGrouping = sg;
        }

        logger.Verbose("SetPNRReply for {Pnr} completed", book.PNR);
        return true;

        // Records a P06 ticket as a part exchange: a new GdsPartExchange when the number is
        // unknown, otherwise a converted copy of the stored ticket. Type "CO" becomes
        // ContractualExch, and every other type becomes Exchanged.
        async Task ApplyEmdTicket(string ticketNo, GdsReference[] refs, string type,
            Match mp06, bool isMisc, DateTime dateTktPrint, MoneyValue? netValue, PNR_ReplyDataElementsMasterDataElementsIndiv segment)
        {
            var gdsTicket = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false))
                .FirstOrDefault(t => t.TicketNo == ticketNo);
            var pnrRef = refs.FirstOrDefault(x => x.RefType == GdsReferenceTypeEnum.Pnr);
            var pr = pnrRef?.Reference;
            // isMisc is true only for LT, so this clears the PNR reference only for RF records. An
            // LT record keeps it.
            if ((type == "LT" || type == "RF") && !isMisc)
                pr = null;
            bool isContractual = type == "CO";
            // RF dates, and LT records with no date, are moved forward by 1 ms. A missing LT date
            // therefore becomes 0001-01-01 00:00:00.001 instead of default.
            if (type == "RF" || (dateTktPrint == default && type == "LT"))
                dateTktPrint = dateTktPrint.AddMilliseconds(1);

            // PRLOC, PRDATE setted up, NETVALUE setted up
            // TKTTYP=LT tktPrint = date from P06 it is val
            // TKTTYPE=RF tktPrint = tktNew + 1 millisecond
            if (gdsTicket == null)
            {
                // The third constructor argument is true only when a PNR reference remains. PRLoc
                // is the company id followed by that reference, so a cleared reference leaves only
                // the company id. PRDate prefers the PnrDate reference and falls back to
                // IssueDate.
                GdsPartExchange gdsTicketNew = new GdsPartExchange(book.Id, ticketNo, pr != null)
                {
                    IsActual = false,
                    Type = isContractual ? GdsTicketTypeEnum.ContractualExch : GdsTicketTypeEnum.Exchanged,
                    IsMisc = isMisc,
                    PRLoc = pnrRef?.CompanyId + pr,
                    PRDate = AmadeusDateHelper.GetDate(GetRef(refs, GdsReferenceTypeEnum.PnrDate)?.Reference ??
                                                       GetRef(refs, GdsReferenceTypeEnum.IssueDate)?.Reference),
                    PaxIndex = "1" // We think that owner of book is passenger 1
                };
                gdsTicketNew.SegRefers = string.Join(",", refs.Where(x => x.RefType == GdsReferenceTypeEnum.Segment).Select(x => x.Reference));
                gdsTicketNew.Issued = dateTktPrint;
                gdsTicketNew.NetValue = netValue;

                book.AddTicket(context, gdsTicketNew);
            }
            else
            {
                // The stored ticket is copied through CreateAsync and converted with
                // GdsPartExchange.From. PRLoc here uses the PNR reference even for RF records.
                GdsPartExchange? gdsTicketNew = GdsPartExchange.From(await GdsTicketTiny.CreateAsync(context, book, gdsTicket, ct).ConfigureAwait(false));

                gdsTicketNew.GdsBookingId = book.Id;
                gdsTicketNew.IsMisc = isMisc;
                gdsTicketNew.IsActual = false;
                gdsTicketNew.Type = isContractual ? GdsTicketTypeEnum.ContractualExch : GdsTicketTypeEnum.Exchanged;
                gdsTicketNew.PRLoc = pnrRef != null ? pnrRef.CompanyId + pnrRef.Reference : null;
                gdsTicketNew.PRDate = AmadeusDateHelper.GetDate(GetRef(refs, GdsReferenceTypeEnum.PnrDate)?.Reference ?? GetRef(refs, GdsReferenceTypeEnum.IssueDate)?.Reference);

                gdsTicketNew.NetValue = netValue;

                // The copy replaces the stored ticket only when at least one of Issued, SegRefers,
                // NetValue or PnrRef was missing and got filled. If none was missing, the stored
                // record is left as is.
                bool isResave = false;
                if (gdsTicketNew.Issued == default)
                {
                    if (type == "LT")
                    {
                        // An LT record takes its issue date straight from the Date group, without
                        // the 1 ms shift; other types take dateTktPrint.
                        gdsTicketNew.Issued = AmadeusDateHelper.GetDate(mp06.Groups["Date"].Value);
                        isResave = true;
                    }
                    else
                    {
                        gdsTicketNew.Issued = dateTktPrint;
                        isResave = true;
                    }
                }

                if (gdsTicketNew.SegRefers == null)
                {
                    gdsTicketNew.SegRefers = string.Join(",", refs.Where(x => x.RefType == GdsReferenceTypeEnum.Segment).Select(x => x.Reference));
                    isResave = true;
                }

                if (gdsTicketNew.NetValue == null)
                {
                    gdsTicketNew.NetValue = netValue;
                    isResave = true;
                }

                if (gdsTicketNew.PnrRef == null)
                {
                    gdsTicketNew.PnrRef = pnrRef?.Reference;
                    isResave = true;
                }

                if (isResave)
                {
                    book.RemoveTicket(gdsTicket);
                    book.AddTicket(context, gdsTicketNew);
                }
            }

            // Returns the first reference of the requested type, or null when there is none.
            GdsReference? GetRef(GdsReference[] gdsReferences, GdsReferenceTypeEnum refType) =>
                gdsReferences.Where(x => x.RefType == refType).FirstOrDefault();
        }

        // Records a regular P06 ticket. ST references and PT-derived passenger indices are
        // collected into the same segRefs list, which becomes SegRefers. A stored ticket only has
        // its missing fields filled.
        async Task ProcessTicketRecord(string ticketNo, PNR_ReplyDataElementsMasterDataElementsIndiv segment, Match mp06, DateTime dateTktPrint, MoneyValue? netValue, string type)
        {
            List<string> segRefs = [];
            var referenceForDataElements = segment.referenceForDataElement;
            int referenceForDataElementsLen;
            if ((referenceForDataElementsLen = referenceForDataElements?.Length ?? 0) > 0)
            {
                for (int i = 0; i < referenceForDataElementsLen; i++)
                {
                    var reference = referenceForDataElements![i];
                    if (reference.qualifier == "ST")
                    {
                        segRefs.Add(reference.number);
                    }
                    else if (reference.qualifier == "PT")
                    {
                        // A PT reference holds the element line number, so passengers are matched
                        // on PaxIndexCryptic. A three-letter type suffix is then stripped:
                        // PaxIndex "2INF" with type "INF" gives idx 1, length 4 - 1 = 3, so the
                        // result is "2". A repeated index is added only once.
                        foreach (var newPax in book.GetPassengers(context))
                        {
                            if (newPax.PaxIndexCryptic == reference.number)
                            {
                                int idx = newPax.PaxIndex.IndexOf(newPax.OriginalPaxType);
                                var tmpPaxIndex = idx != -1 && newPax.PaxIndex.Length - idx == 3
                                    ? newPax.PaxIndex[..idx]
                                    : newPax.PaxIndex;
                                if (!segRefs.Contains(tmpPaxIndex))
                                    segRefs.Add(tmpPaxIndex);
                            }
                        }

                        // reference.number may be cryptric index
                    }
                }
            }
            else
            {
                // Without references, every passenger that has a cryptic index contributes its
                // stripped index. Duplicates are kept, so "2" and "2INF" give "2,2".
                segRefs = (from newPax in book.GetPassengers(context)
                    where !string.IsNullOrEmpty(newPax.PaxIndexCryptic)
                    let idx = newPax.PaxIndex.IndexOf(newPax.OriginalPaxType)
                    select idx != -1 && newPax.PaxIndex.Length - idx == 3 ? newPax.PaxIndex[..idx] : newPax.PaxIndex)
                    .ToList();
            }

            var exTkts = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
            GdsTicketTiny? gdsTicket = exTkts.FirstOrDefault(t => t.TicketNo == ticketNo);
            if (gdsTicket == null)
            {
                // A new ticket gets all parsed values, and its Type is decided by
                // CheckContractualTicket.
                GdsTicketTiny newTicket = await GdsTicketTiny.CreateAsync(context, book, ticketNo, null, ct).ConfigureAwait(false);
                newTicket.TicketNo = ticketNo;
                newTicket.SegRefers = string.Join(",", segRefs);
                newTicket.Conjunction = mp06.Groups["TktConj"].Value;
                newTicket.Issued = dateTktPrint;
                newTicket.NetValue = netValue;
                newTicket.Type = CheckContractualTicket(context, book, newTicket);
                book.AddTicket(context, newTicket);
            }
            else
            {
                // For a stored ticket, the copy fills only the fields that are null or default. It
                // replaces the stored one only when at least one field was filled.
                var newTicket = await GdsTicketTiny.CreateAsync(context, book, gdsTicket, ct).ConfigureAwait(false);

                bool needreplace = false;

                if (newTicket.SegRefers == null)
                {
                    newTicket.SegRefers = string.Join(",", segRefs);
                    needreplace = true;
                }

                if (newTicket.Conjunction == null)
                {
                    newTicket.Conjunction = mp06.Groups["TktConj"].Value;
                    needreplace = true;
                }

                if (newTicket.Issued == default)
                {
                    newTicket.Issued = dateTktPrint;
                    needreplace = true;
                }

                if (newTicket.NetValue == null)
                {
                    newTicket.NetValue = netValue;
                    needreplace = true;
                }

                if (newTicket.Type == null)
                {
                    newTicket.Type = CheckContractualTicket(context, book, newTicket);
                    needreplace = true;
                }

                if (needreplace)
                {
                    book.RemoveTicket(gdsTicket);
                    book.AddTicket(context, newTicket);
                }
            }
        }
    }
}
