/*
 * Walks the data elements of an Amadeus PNR reply once and routes each element by its segment name
 * into parsed parts of a booking: contact entries, addresses, remarks, ticketing carriers, the
 * ticketing field, loyalty cards, ZENBEVIA texts, split links and accounting remarks. Most results
 * leave through out parameters. They are built up in local lists and turned into arrays after the
 * loop. The TK text, the indicators and the split data are written straight onto the booking. The
 * FV and TK branches share the ticketing carrier list, so an element of one kind can update a
 * record that the other created. The time limit comes in by ref and can be replaced only in the TK
 * branch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Serilog;
using webservices.amadeus;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric.TtlCalculations;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
  public partial class ReplyProcessor
  {
    /// <summary>
    /// Every out list is created before any input is checked, so callers get non-null lists even
    /// for an empty reply. emailInfo and phoneInfo are the exception: they stay null unless the
    /// loop is reached. The ref ttl is read, and possibly replaced, only in the TK branch and only
    /// when calculateTtl is true.
    /// </summary>
    private static void ProcessDataElementsMaster(DataContext context, GdsBooking book, PNR_Reply6 reply, bool calculateTtl, out List<GdsRemark> remarks, out List<GdsZenbevia> osis, out List<TicketingCarrier> ticketingCarriers, out EmailInfo[] emailInfo, out PhoneInfo[] phoneInfo, out List<GdsLoyaltyCard> loyaltyCards, out List<Address> addresses, out List<AmadeusApElement> apElements, ref ParseTtlTextsResult ttl, out List<GdsAccountingRemark> accountingRemarks)
    {
      // Builds the readable ticketing field, with one line per TK element that has an indicator.
      // It is stored on the booking as TicketingField at the end.
      var tkIndicators = new StringBuilder();
      // ReSharper disable once InconsistentNaming
      remarks = new List<GdsRemark>();
      // ReSharper disable once InconsistentNaming
      accountingRemarks = new List<GdsAccountingRemark>();
      // ReSharper disable once InconsistentNaming
      osis = new List<GdsZenbevia>();
      ticketingCarriers = new List<TicketingCarrier>();
      emailInfo = null;
      var emailInfos = new List<EmailInfo>();
      loyaltyCards = new List<GdsLoyaltyCard>();
      addresses = new List<Address>();
      phoneInfo = null;
      apElements = new List<AmadeusApElement>();
      // With no data elements the method returns here. The lists stay empty, emailInfo and
      // phoneInfo stay null, and the booking's TkIndicators and TicketingField are left untouched.
      if (reply?.dataElementsMaster?.dataElementsIndiv == null) return;
      var phoneInfos = new List<PhoneInfo>();
      // Holds the raw TK indicators in element order. Duplicates are removed only when the list is
      // copied to the booking after the loop.
      var tkElements = new List<string>();
      foreach (var dataElementsIndiv in reply.dataElementsMaster.dataElementsIndiv)
      {
        // An element without management data has no segment name to route on, so it is skipped.
        // Each branch below ends with continue, so only the first matching segment name handles an
        // element.
        if (dataElementsIndiv.elementManagementData == null) continue;
        if (dataElementsIndiv.elementManagementData.segmentName == "AP")
        {
          if (dataElementsIndiv.otherDataFreetext == null) continue;
          foreach (var otherDataFreetext in dataElementsIndiv.otherDataFreetext)
          {
            if (otherDataFreetext.freetextDetail?.type == null) continue;
            // A line number that is missing or not numeric becomes null rather than failing the
            // element.
            int? l = null;
            if (int.TryParse(dataElementsIndiv.elementManagementData.lineNumber, out var lv))
              l = lv;
            // References are rebuilt for each freetext entry, so every AP element and contact it
            // yields carries its own reference set.
            var refs = BuildReferences(dataElementsIndiv);
            // Every typed AP entry is kept as a raw element, including types that the switch below
            // does not recognise.
            apElements.Add(new AmadeusApElement(dataElementsIndiv.elementManagementData.reference.number,
              l, otherDataFreetext.freetextDetail.type, otherDataFreetext.longFreetext, refs,  
              BelbeRix.UnitTestHelpers.UtcNow, null
            ));
            // Type P02 yields an email address, and types 3 to 7 yield phone numbers of the
            // matching phone type. Any other type is only logged at Information level, together
            // with the PNR.
            switch (otherDataFreetext.freetextDetail.type)
            {
              case "P02":
                EmailInfoParser.SafeAdd(emailInfos, otherDataFreetext.longFreetext, default, "AP (P02)"
                  , EmailInfoSourceEnum.Apeltx, reference: refs);
                break;
              case "4":
                PhoneInfoParser.SafeAdd(phoneInfos, otherDataFreetext.longFreetext, PhoneTypeEnum.Home, "AP (4)", reference: refs);
                break;
              case "3":
                PhoneInfoParser.SafeAdd(phoneInfos, otherDataFreetext.longFreetext, PhoneTypeEnum.Business, "AP (3)", reference: refs);
                break;
              case "7":
                PhoneInfoParser.SafeAdd(phoneInfos, otherDataFreetext.longFreetext, PhoneTypeEnum.Fax, "AP (7)", reference: refs);
                break;
              case "6":
                PhoneInfoParser.SafeAdd(phoneInfos, otherDataFreetext.longFreetext, PhoneTypeEnum.Mobile, "AP (6)", reference: refs);
                break;
              case "5":
                PhoneInfoParser.SafeAdd(phoneInfos, otherDataFreetext.longFreetext, PhoneTypeEnum.Agency, "AP (5)", reference: refs);
                break;
              default:
                Log.ForContext("SourceContext", "1A:ProcessDataElementsMaster")
                  .Information("Unprocessed contact element \"{Type}\":\"{Line}\" from PNR {Pnr}",
                    otherDataFreetext.freetextDetail.type,
                    otherDataFreetext.longFreetext, book.PNR);
                break;
            }
          }
          continue;
        }
        // Structured address elements add one Address each, even when none of their options are
        // recognised.
        if (dataElementsIndiv.elementManagementData.segmentName == "AM/")
        {
          var address = new Address(book);
          // When informationType is null, the address keeps the AddressType the constructor gives
          // it. A code not listed below becomes Unknown.
          if (dataElementsIndiv.structuredAddress?.informationType != null)
          {
            switch (dataElementsIndiv.structuredAddress.informationType)
            {
              case "2":
                address.AddressType = AddressTypeEnum.LockMailBank;
                break;
              case "P08":
                address.AddressType = AddressTypeEnum.SecondAddress;
                break;
              case "P19":
                address.AddressType = AddressTypeEnum.SecondEmailAddress;
                break;
              case "P24":
                address.AddressType = AddressTypeEnum.PersonalAddress;
                break;
              case "P25":
                address.AddressType = AddressTypeEnum.Alias;
                break;
              default:
                address.AddressType = AddressTypeEnum.Unknown;
                break;
            }
          }
          if (dataElementsIndiv.structuredAddress?.address != null)
            foreach (var addressAddress in dataElementsIndiv.structuredAddress.address)
            {
              // Each option code sets one field, and codes not listed are ignored. A repeated code
              // overwrites the earlier value. L1/A1 and L2/A2 fill the same lines. The continue
              // statements move to the next option, not the next element.
              switch (addressAddress.option)
              {
                case "CI":
                  address.CityName = addressAddress.optionText;
                  continue;
                case "CO":
                  address.SetCountryName(addressAddress.optionText);
                  continue;
                case "CY":
                  address.CompanyName = addressAddress.optionText;
                  continue;
                case "L1":
                case "A1":
                  address.Line1 = addressAddress.optionText;
                  continue;
                case "L2":
                case "A2":
                  address.Line2 = addressAddress.optionText;
                  continue;
                case "NA":
                  address.Name = addressAddress.optionText;
                  continue;
                case "PO":
                  address.PostOfficeBox = addressAddress.optionText;
                  continue;
                case "ST":
                  address.State = addressAddress.optionText;
                  continue;
                case "ZP":
                  address.Zip = addressAddress.optionText;
                  continue;
              }
            }
          addresses.Add(address);
          continue;
        }
        // Plain AM elements are not parsed; they are only logged as a warning.
        if (dataElementsIndiv.elementManagementData.segmentName == "AM")
        {
          Log.ForContext("SourceContext", "1A:ProcessDataElementsMaster").Warning("Found unprocessed Mailing Address Element (AM) in the booking {Pnr}", book.PNR);
          continue;
        }
        // Routing uses the segment name, but the kind of remark comes from remarks.type. An
        // element whose type is not RM, RC or RI therefore adds nothing.
        if (dataElementsIndiv.elementManagementData.segmentName == "RM" ||
            dataElementsIndiv.elementManagementData.segmentName == "RC" ||
            dataElementsIndiv.elementManagementData.segmentName.StartsWith("RI")
            )
        {
          // An element without a remark type cannot be classified and is dropped.
          if (dataElementsIndiv.miscellaneousRemarks?.remarks?.type == null) continue;
          // Basic remarks prefer the text and category of the extended structured remark and fall
          // back to the miscellaneous remark fields when those are null. Confidential (RC) remarks
          // take text and category only from the miscellaneous remark.
          if (dataElementsIndiv.miscellaneousRemarks.remarks.type == "RM")
            remarks.Add(GdsRemark.Basic(
                dataElementsIndiv.elementManagementData?.reference?.number,
                dataElementsIndiv.elementManagementData?.lineNumber,    
                dataElementsIndiv.extendedRemark?.structuredRemark?.freetext
                ?? dataElementsIndiv.miscellaneousRemarks.remarks.freetext,
                dataElementsIndiv.extendedRemark?.structuredRemark?.category 
                ?? dataElementsIndiv.miscellaneousRemarks.remarks.category,
                BuildReferences(dataElementsIndiv)
            ));
          else if (dataElementsIndiv.miscellaneousRemarks.remarks.type == "RC")
            remarks.Add(GdsRemark.Confidential(
              dataElementsIndiv.elementManagementData?.reference?.number,
                dataElementsIndiv.elementManagementData?.lineNumber,
              dataElementsIndiv.miscellaneousRemarks.remarks.freetext,
              dataElementsIndiv.miscellaneousRemarks.remarks.category,
              BuildReferences(dataElementsIndiv)
              ));
          else if (dataElementsIndiv.miscellaneousRemarks.remarks.type == "RI")
          {
            if (dataElementsIndiv.miscellaneousRemarks.remarks.category == "R")
              remarks.Add(GdsRemark.Itinerary(
                dataElementsIndiv.elementManagementData?.reference?.number,
                dataElementsIndiv.elementManagementData?.lineNumber,
                dataElementsIndiv.extendedRemark?.structuredRemark?.freetext
                ?? dataElementsIndiv.miscellaneousRemarks.remarks.freetext,
                dataElementsIndiv.extendedRemark?.structuredRemark?.category 
                ?? dataElementsIndiv.miscellaneousRemarks.remarks.category,
                BuildReferences(dataElementsIndiv)
                ));
            else if (dataElementsIndiv.miscellaneousRemarks.remarks.category == "I")
              remarks.Add(GdsRemark.ItineraryAndInvoice(
                dataElementsIndiv.elementManagementData?.reference?.number,
                dataElementsIndiv.elementManagementData?.lineNumber,
                dataElementsIndiv.extendedRemark?.structuredRemark?.freetext
                ?? dataElementsIndiv.miscellaneousRemarks.remarks.freetext,
                dataElementsIndiv.extendedRemark?.structuredRemark?.category 
                ?? dataElementsIndiv.miscellaneousRemarks.remarks.category,
                BuildReferences(dataElementsIndiv)
                ));
            else if (dataElementsIndiv.miscellaneousRemarks.remarks.category == "Z")
              remarks.Add(GdsRemark.MiniItinerary(
                dataElementsIndiv.elementManagementData?.reference?.number,
                dataElementsIndiv.elementManagementData?.lineNumber,
                dataElementsIndiv.extendedRemark?.structuredRemark?.freetext
                ?? dataElementsIndiv.miscellaneousRemarks.remarks.freetext, 
                dataElementsIndiv.extendedRemark?.structuredRemark?.category 
                ?? dataElementsIndiv.miscellaneousRemarks.remarks.category,
                BuildReferences(dataElementsIndiv)
                ));
            else if (dataElementsIndiv.miscellaneousRemarks.remarks.category == "F")
              remarks.Add(GdsRemark.Invoice(
                dataElementsIndiv.elementManagementData?.reference?.number,
                dataElementsIndiv.elementManagementData?.lineNumber,
                dataElementsIndiv.extendedRemark?.structuredRemark?.freetext
                ?? dataElementsIndiv.miscellaneousRemarks.remarks.freetext, 
                dataElementsIndiv.extendedRemark?.structuredRemark?.category 
                ?? dataElementsIndiv.miscellaneousRemarks.remarks.category,
                BuildReferences(dataElementsIndiv)
                ));
          }
          continue;
        }
        // FV elements set InflictedCarrier on ticketing carriers. Only P18 freetext entries that
        // match the carrier pattern count; any other entry is skipped without logging.
        if (dataElementsIndiv.elementManagementData.segmentName == "FV")
        {
          if (dataElementsIndiv.otherDataFreetext != null)
            foreach (var otherDataFreetext in dataElementsIndiv.otherDataFreetext)
            {
              if (otherDataFreetext.freetextDetail?.type == "P18")
              {
                var m = RegexCollection.FV_Carrier_Regex().Match(otherDataFreetext.longFreetext);
                if (m.Success)
                {
                  var carrierCode = m.Groups["carrier"].Value;
                  // Only the INF passenger type adds a suffix. For passenger tattoo 2, an infant
                  // entry gives "2INF" and any other type gives "2".
                  var paxSuffix = m.Groups["paxtype"].Value == "INF" ? "INF" : null;
                  // Passenger and segment tattoos come from the PT and ST references. When there
                  // are no references, both are empty arrays.
                  var paxTattoos = dataElementsIndiv.referenceForDataElement?
                    .Where(rfd => rfd.qualifier == "PT")
                    .Select(rfd => rfd.number + paxSuffix)
                    .ToArray() ?? [];
                  var segTattoos = dataElementsIndiv.referenceForDataElement?
                    .Where(rfd => rfd.qualifier == "ST")
                    .Select(rfd => rfd.number)
                    .ToArray() ?? [];

                  // Find existing carrier record with matching params or create new one
                  var existingCarrier = ticketingCarriers.FirstOrDefault(tc => 
                    tc.CarrierCode == carrierCode 
                    && tc.SamePaxes(paxTattoos)
                    && tc.SameSegments(segTattoos)
                    );
                  // A carrier is matched on code, passengers and segments together, so the same
                  // carrier with a different passenger or segment set gets its own record. A
                  // matching record that a TK OK element created earlier only has its flag set
                  // here.
                  if (existingCarrier == null)
                    ticketingCarriers.Add(new TicketingCarrier()
                    {
                      CarrierCode = carrierCode,
                      PaxTattoos = paxTattoos, 
                      SegmentTattoos = segTattoos, 
                      InflictedCarrier = true
                    });
                  else 
                    existingCarrier.InflictedCarrier = true; // Just set the inflictor
                }
              }
            }
          continue;
        }
        // TK elements feed three results: a line of the ticketing field, the raw indicator list,
        // and either a time limit (TL) or a ticketing carrier (OK).
        if (dataElementsIndiv.elementManagementData.segmentName == "TK")
        {
            if (dataElementsIndiv.ticketElement == null) continue;
            // An element with a blank indicator adds nothing to any TK result, including the
            // indicator list.
            if (string.IsNullOrWhiteSpace(dataElementsIndiv.ticketElement?.ticket?.indicator)) continue;
            // A newline is written before every line except the first, so the field never ends
            // with one.
            if (tkIndicators.Length > 0) tkIndicators.AppendLine();
            if (dataElementsIndiv.ticketElement.passengerType != null) tkIndicators.Append(dataElementsIndiv.ticketElement.passengerType).Append(' ');
            var t = dataElementsIndiv.ticketElement.ticket;
            // The date is parsed only when present. Without it, no date text is written and no
            // time limit is taken from the element.
            var d = dataElementsIndiv.ticketElement.ticket.date != null ? AmadeusDateHelper.GetDate(dataElementsIndiv.ticketElement.ticket.date) : default(DateTime?);
            tkIndicators.Append(t.indicator);
            // The date is written as the day followed by the upper-case month abbreviation in
            // invariant culture, so 5 March becomes "05MAR". With indicator TL and office id ABC,
            // the line so far reads "TL05MAR/ABC/".
            if (d.HasValue) tkIndicators.Append(d.Value.ToString("ddMMM", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant());
            if (t.officeId != null) tkIndicators.Append('/').Append(t.officeId).Append('/');
            if (t.electronicTicketFlag != null) tkIndicators.Append('/').Append(t.electronicTicketFlag);
            if (t.airlineCode != null) tkIndicators.Append(t.airlineCode);
            if (dataElementsIndiv.referenceForDataElement != null)
            {
              // ST references hold segment tattoos. They are turned into displayed segment numbers
              // by looking them up among the booking's flight segments. A tattoo with no match
              // maps to 0 and is dropped.
              var allSegments = book.GetAllFlightSegments(context);
              var pts = dataElementsIndiv.referenceForDataElement
                .Where(rfd => rfd.qualifier == "PT")
                .Select(rfd => rfd.number).ToArray();
              var sts = dataElementsIndiv.referenceForDataElement
                .Where(rfd => rfd.qualifier == "ST")
                .Select(rfd => allSegments.FirstOrDefault(s => s.Tattoo == rfd.number)?.SegmentNumber ?? 0)
                .Where(x => x > 0).ToArray();
              // GroupedIndexes groups the segment numbers. A range group prints as From-To and a
              // single group as its index, so groups 1..3 and 5 give "/S1-3,5". Passenger tattoos
              // are printed as they are, for example "/P2,3".
              var grouped = GroupedIndexes.Group(sts);
              if (grouped.Length > 0)
              {
                tkIndicators.Append("/S"); // S=Segment
                for (int i = 0; i < grouped.Length; i++)
                {
                  var g = grouped[i];
                  if (i > 0) tkIndicators.Append(',');
                  if (g.IsRange) tkIndicators.Append(g.FromIndex).Append('-').Append(g.ToIndex);
                  else tkIndicators.Append(g.FromIndex);
                }
              }
              if (pts.Length > 0)
              {
                tkIndicators.Append("/P"); // P=Passenger
                for (int i = 0; i < pts.Length; i++)
                {
                  var pt = pts[i];
                  if (i > 0) tkIndicators.Append(',');
                  tkIndicators.Append(pt);
                }
              }
            }
            // Every TK element that got this far adds its indicator here, whether or not it leads
            // to a time limit or a carrier below.
            tkElements.Add(dataElementsIndiv.ticketElement.ticket.indicator);
            // A TL element becomes a time limit candidate only when TTL calculation is requested,
            // the element has a date and the AmadeusConsiderTKElement setting is on.
            if (calculateTtl 
                && dataElementsIndiv.ticketElement.ticket.indicator == "TL"
                && d.HasValue
                && AmadeusSettings.AmadeusConsiderTKElement)
            {
              var tlDate = d.Value;
              // This text is built before the time of day is added, so it holds only day, month
              // and office, for example "TK TL05MAR/ABC".
              var tlDateStr = string.Format("TK TL{0:ddMMM}/{1}", tlDate, dataElementsIndiv.ticketElement.ticket.officeId).ToUpperInvariant();
              // AddTimeOfDayForTtl can change tlDate through ref, so the value logged and compared
              // below is the changed one.
              AddTimeOfDayForTtl(context, book, ref tlDate);
              Log.ForContext("SourceContext", "1A:ProcessDataElementsMaster").Debug("Found TTL in the TK TL element: {Ttl} {TtlInfo} Previous TTL: {OldTtl}", 
                tlDate, tlDateStr, ttl);
              // The earliest deadline wins. The incoming ttl is replaced when it has no FoundTtl or
              // its FoundTtl is later than this TK TL date, so a later TK TL element cannot push
              // the deadline back.
              if (ttl.FoundTtl == null || ttl.FoundTtl > tlDate) ttl = new(tlDate, tlDateStr, null);
            }
            else if (dataElementsIndiv.ticketElement.ticket.indicator == "OK"
                && dataElementsIndiv.referenceForDataElement != null
                && dataElementsIndiv.referenceForDataElement.Length > 0)
            {
              // An OK element with references adds a ticketing carrier for its airline code,
              // unless a record with the same code, passengers and segments already exists.
              // InflictedCarrier is left unset on records added here. Without an airline code,
              // nothing is added.
              var carrierCode = dataElementsIndiv.ticketElement.ticket.airlineCode;
              var paxTattoos = dataElementsIndiv.referenceForDataElement
                .Where(rfd => rfd.qualifier == "PT")
                .Select(rfd => rfd.number).ToArray() ?? [];
              var segTattoos = dataElementsIndiv.referenceForDataElement
                .Where(rfd => rfd.qualifier == "ST")
                .Select(rfd => rfd.number).ToArray() ?? [];
              if (carrierCode != null && !ticketingCarriers.Any(tc => tc.CarrierCode == carrierCode 
                                                                     && tc.SamePaxes(paxTattoos) && tc.SameSegments(segTattoos)))
                ticketingCarriers.Add(new TicketingCarrier()
                {
                  CarrierCode = carrierCode,
                  PaxTattoos = paxTattoos,
                  SegmentTattoos = segTattoos
                });
            }
          continue;
        }
        // An SSR element is checked both for frequent flyer data and for contact email or phone
        // entries.
        if (dataElementsIndiv.elementManagementData.segmentName == "SSR")
        {
          var ssrType = dataElementsIndiv.serviceRequest?.ssr?.type;
          // Frequent flyer parsing is wrapped in a try block, so a failure is logged and the
          // element still reaches the contact checks below.
          try
          {
            if (dataElementsIndiv.frequentFlyerInformationGroup?.frequentTravellerInfo?.frequentTraveler != null)
            {
              var fq = dataElementsIndiv.frequentFlyerInformationGroup.frequentTravellerInfo;
              // Only the first PT reference becomes the card's passenger, and without one the
              // passenger is an empty string. The segment list stays null when the element has no
              // references.
              var paxTattoo = dataElementsIndiv.referenceForDataElement?.FirstOrDefault(x => x.qualifier == "PT")?.number 
              ?? string.Empty;
              var segTattoos = dataElementsIndiv.referenceForDataElement?
                .Where(x => x.qualifier == "ST").Select(x => x.number).ToArray();
              // The card key is the element reference qualifier and number joined by a colon, for
              // example "ST:5". Only the first priority code is kept.
              loyaltyCards.Add(new GdsLoyaltyCard(
                    book.Id, 
                    dataElementsIndiv.elementManagementData.reference.qualifier 
                      + ":" 
                      + dataElementsIndiv.elementManagementData.reference.number, 
                    dataElementsIndiv.elementManagementData.reference.number,
                    fq.frequentTraveler.membershipNumber,
                    fq.frequentTraveler.company,
                    paxTattoo,
                    fq.priorityDetails?.FirstOrDefault()?.priorityCode,
                    dataElementsIndiv.serviceRequest?.ssr?.companyId != null ? [dataElementsIndiv.serviceRequest.ssr.companyId] : null,
                    segTattoos
                  ));
            }
          }
          catch (Exception ex)
          {
            Log.ForContext("SourceContext", "1A:ProcessDataElementsMaster").Error(ex, "Frequent flyer information");
          }
          if (ssrType == "CTCE") // Contact e-Mail address
          {
            // A CTCE element without freetext is skipped. Otherwise each freetext line is offered
            // to the parser as an email address.
            if (dataElementsIndiv.serviceRequest?.ssr?.freeText == null) continue;
            var refs = BuildReferences(dataElementsIndiv);
            foreach (var email in dataElementsIndiv.serviceRequest.ssr.freeText)
            {
              EmailInfoParser.SafeAdd(emailInfos, email, default, "SSR CTCE", EmailInfoSourceEnum.Ssr, reference: refs);
            }
            continue;
          }
          if (ssrType is "CTCM" or "CTCA" or "CTCH" or "CTCB" or "CTCP")
          {
            // The phone type is taken from the CTC code, and each freetext line is offered as a
            // number of that type.
            var cp = (GdsSession.GetPhoneTypeFormCtc(ssrType));
            if (dataElementsIndiv.serviceRequest?.ssr?.freeText != null)
            {
              var refs = BuildReferences(dataElementsIndiv);
              foreach (var phone in dataElementsIndiv.serviceRequest.ssr.freeText)
              {
                PhoneInfoParser.SafeAdd(phoneInfos, phone, cp, "SSR " + ssrType, reference: refs);
              }
            }
            continue;
          }
          // Other SSR types contribute only through the frequent flyer block above.
          continue;
        }
        if (dataElementsIndiv.elementManagementData.segmentName == "OS")
        {
          if (dataElementsIndiv.otherDataFreetext != null)
          {
            // ZENBEVIA entries without text are skipped. The company id may be null when the entry has
            // no freetext detail.
            foreach (var otherDataFreetext in dataElementsIndiv.otherDataFreetext
              .Where(x => x.longFreetext != null))
            {
              osis.Add(new GdsZenbevia(otherDataFreetext.freetextDetail?.companyId, otherDataFreetext.longFreetext));
            }
          }
          continue;
        }
        if (dataElementsIndiv.elementManagementData.segmentName == "SP")
        {
          // For SP elements, control type S adds a SplitFact with the referenced PNR and date to
          // the booking, and control type P sets SplitFromPnr and SplitDate. Any other control
          // type is ignored.
          var reservation = dataElementsIndiv.referencedRecord?.referencedReservationInfo?.reservation;
          if (reservation != null)
          {
            var d = AmadeusDateHelper.GetDate(reservation.date);
            var pnr = reservation.controlNumber;
            var ct = reservation.controlType;
            if (ct == "S")
            {
              var fact = new SplitFact(pnr, d);
              book.AddSplitFact(fact);
            }
            else if (ct == "P")
            {
              // A P link that points at the booking's own PNR is logged as fatal and not stored.
              // With several P elements, the last one wins.
              if (pnr == book.PNR)
              {
                Log.ForContext("SourceContext", "1A:ProcessDataElementsMaster").Fatal("SplitFromPnr equal to PNR {Pnr}", pnr);
              }
              else
              {
                book.SplitFromPnr = pnr;
                book.SplitDate = d;
              }
            }
          }
          continue;
        }
        if (dataElementsIndiv.elementManagementData.segmentName == "AI")
        {
          // Each AI element adds at most one accounting remark. It is taken from the first
          // non-null value among account number, cost number, client reference and company number,
          // in that order. An element with none of these adds nothing.
          if (dataElementsIndiv.accounting?.account?.number != null) // AIAN
          {
            accountingRemarks.Add(new GdsAccountingRemark(
              "AI", dataElementsIndiv.elementManagementData.reference.number,   
              "AIAN",  dataElementsIndiv.accounting.account.number, 
              BelbeRix.UnitTestHelpers.UtcNow
              ));
          }
          else if (dataElementsIndiv.accounting?.account?.costNumber != null) // AICC
          {
            accountingRemarks.Add(new GdsAccountingRemark(
              "AI", dataElementsIndiv.elementManagementData.reference.number, 
              "AICC",  dataElementsIndiv.accounting.account.costNumber, 
              BelbeRix.UnitTestHelpers.UtcNow
              ));
          }
          else if (dataElementsIndiv.accounting?.account?.clientReference != null) // AICR
          {
            accountingRemarks.Add(new GdsAccountingRemark(
              "AI", dataElementsIndiv.elementManagementData.reference.number, 
              "AICR",  dataElementsIndiv.accounting.account.clientReference, 
              BelbeRix.UnitTestHelpers.UtcNow
              ));
          }
          else if (dataElementsIndiv.accounting?.account?.companyNumber != null) // AICO
          {
            accountingRemarks.Add(new GdsAccountingRemark(
              "AI", dataElementsIndiv.elementManagementData.reference.number, 
              "AICO",  dataElementsIndiv.accounting.account.companyNumber, 
              BelbeRix.UnitTestHelpers.UtcNow
            ));
          }
          continue;
        }
      }
      // The contact lists become arrays only here, after every element has been seen.
      emailInfo = emailInfos.ToArray();
      phoneInfo = phoneInfos.ToArray();
      // Indicators are deduplicated in first-seen order, so TL, OK, TL gives TL, OK.
      book.TkIndicators = tkElements.Distinct().ToArray();
      // Both booking fields are overwritten even when no TK element was found, which leaves an
      // empty array and an empty string.
      book.TicketingField = tkIndicators.ToString();
    }
  }
}
