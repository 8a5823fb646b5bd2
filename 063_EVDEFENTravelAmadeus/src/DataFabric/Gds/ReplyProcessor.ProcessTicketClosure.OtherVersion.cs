/*
 * Builds or refreshes one stored ticket on the booking from a PNR ticket element and its parsed
 * text match. ProcessTicket takes the segment and passenger references from the element and looks
 * for a stored ticket with the same number. It then fills a GdsTicketTiny with issue, office,
 * market, total and segment data and sets its status from the ticket record type. The old record
 * is removed before the new one is added, so the booking holds one entry for that number.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
  public partial class ReplyProcessor
  {
    private sealed partial class PnrReplyState
    {
      /// <summary>
      /// The match m must expose the groups paxtype, TktConj, Agent, IATA, Date and Carrier; later
      /// m is reassigned to a second match used only for the command.
      /// </summary>
      internal async Task ProcessTicket(string ticketNo, PNR_ReplyDataElementsMasterDataElementsIndiv dEl, System.Text.RegularExpressions.Match m, DateTime tktIssued, MoneyValue? tktTotal, string tktType)
      {
        unprocessedTicketNumbers.Remove(ticketNo);
        logger.Verbose("TicketNo:{TicketNo}", ticketNo);
        var exists = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false)).FirstOrDefault(t => t.IsTicketNo(ticketNo));
        string? tktPaxIndex = null;
        System.Collections.Generic.List<string> segmentTattoos = new System.Collections.Generic.List<string>();
        // "ST" references collect segment tattoos, while "PT" gives the passenger index, suffixed
        // for infants: passenger 2 on an INF line becomes "2INF". If there are several PT
        // references, the last one wins.
        if (dEl.referenceForDataElement != null && (dEl.referenceForDataElement?.Length ?? 0) > 0)
          foreach (ReferencingDetailsType24 refer in dEl.referenceForDataElement)
            if (refer.qualifier == "ST")
              segmentTattoos.Add(refer.number);
            else if (refer.qualifier == "PT")
            {
              if (m.Groups["paxtype"].Value == "INF")
                tktPaxIndex = refer.number + "INF";
              else tktPaxIndex = refer.number;
            }

        GdsTicketTiny tkt;
        if (exists != null)
        {
          logger.Verbose("Has record about ticket {TicketNo}: Issued {Issued} by {Issuer}", exists.TicketNo, exists.Issued, exists.Issuer);
          tkt = await GdsTicketTiny.CreateAsync(context, book, exists, ct).ConfigureAwait(false);
          // A stored index is kept only when this is an infant line and that index is already set.
          if (tktPaxIndex != null && (string.IsNullOrWhiteSpace(tkt.PaxIndex) || m.Groups["paxtype"].Value != "INF"))
            tkt.PaxIndex = tktPaxIndex;
        }
        else tkt = await GdsTicketTiny.CreateAsync(context, book, ticketNo, tktPaxIndex, ct).ConfigureAwait(false);
        // The caller's issue date is only a fallback: new ET or LT tickets replace it below.
        if (!tkt.Issued.HasValue)
        {
          tkt.Issued = tktIssued;
        }
        tkt.GdsBookingId = book.Id;
        tkt.Conjunction = m.Groups["TktConj"].Value;
        tkt.PCC = m.Groups["Agent"].Value;
        tkt.Iata = m.Groups["IATA"].Value;
        if (!string.IsNullOrWhiteSpace(tkt.Iata))
        {
          // When the IATA number maps to exactly one office, that office id replaces the Agent
          // group as PCC. With zero or several matches, the Agent value stays.
          var iataOffices = GdsOfficeInfo.GetOfficeInfoByIata(context, GdsEnum.Sabre, tkt.Iata);
          if (iataOffices.Length == 1)
            tkt.PCC = iataOffices[0].OfficeId;
        }
        if (!string.IsNullOrWhiteSpace(tkt.PCC))
        {
          // The first three characters of the PCC are used as a place code, and the country of the
          // first place found becomes the market code.
          var ps = Place.FindOrCreatePlacesByIataCode(tkt.PCC.Substring(0, 3), autoSave: true);
          if (ps.Count > 0)
            tkt.MarketCode = ps[0].CountryCode;
        }
        if (tktTotal != null)
        {
          tkt.Total = tktTotal;
        }

        tkt.SegRefers = string.Join(",", segmentTattoos);
        var realFlightSegments = book.GetAllFlightSegments(context);
        // Tattoos with no matching flight segment are dropped, so there may be fewer descriptors
        // than SegRefers entries.
        tkt.FlightSegmentDescriptors = segmentTattoos.Select(t =>
        {
          var fseg = realFlightSegments.FirstOrDefault(x => x.Tattoo == t);

          return fseg == null ? null : new EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptor(fseg);
        }).OfType<EVDEFEN.Travel.DataFabric.Gds.FlightSegmentDescriptor>().ToArray();
        tkt.TicketType = tktType;
        if (tktType == "ET" || tktType == "LT")
        {
          // New tickets are always marked actual. Stored ones are marked actual only if not
          // voided, refunded, system-void or system-issued.
          if (exists == null || (!tkt.IsSystemVoid.GetValueOrDefault() && !tkt.IsSystemIssuer && !tkt.Voided.HasValue && !tkt.Refunded.HasValue))
            tkt.IsActual = true;
          if (string.IsNullOrWhiteSpace(tkt.StatusString))
            tkt.StatusString = "UNKN";
          if (exists == null)
          {
            // A matching entry in the optimization ticket history overrides the date from the Date
            // group.
            tkt.Issued = AmadeusDateHelper.GetDate(m.Groups["Date"].Value);
            var data = await GdsBookingOptimizationData.FindAsync(context, book, ct).ConfigureAwait(false);
            if (data.Length > 0)
            {
              var item = data.SelectMany(d => d.TicketsHistory).FirstOrDefault(i => i.TicketNo == tkt.TicketNo);
              if (item != null)
                tkt.Issued = item.Issued;
            }
          }
          tkt.CarrierCode = m.Groups["Carrier"].Value;
        }
        else if (tktType == "ER")
        {
          // ??= keeps a refund date already on record.
          tkt.Refunded ??= AmadeusDateHelper.GetDate(m.Groups["Date"].Value);
          tkt.IsActual = false;
          tkt.IsSystemVoid ??= false;
          tkt.StatusString = "RFND";
        }
        else if (tktType == "EV")
        {
          tkt.Voided ??= AmadeusDateHelper.GetDate(m.Groups["Date"].Value);
          tkt.IsActual = false;
          tkt.IsSystemVoid ??= false;
          tkt.StatusString = "VOID";
        }
        else
          logger.Fatal("Unsupported ticket record type value: {TktType}", tktType);

        // Picks the FB element for the same passenger, with the INF suffix compared, that
        // references every segment tattoo of this ticket. With no tattoos, any FB element for the
        // passenger qualifies; with a null index, none does.
        var otherDataElement = reply.dataElementsMaster.dataElementsIndiv.FirstOrDefault(x => x.elementManagementData.segmentName == "FB" && tktPaxIndex != null && ((tktPaxIndex.EndsWith("INF") && x.referenceForDataElement?.Any(r => r.qualifier == "PT" && r.number + "INF" == tktPaxIndex) == true) || (!tktPaxIndex.EndsWith("INF") && x.referenceForDataElement?.Any(r => r.qualifier == "PT" && r.number == tktPaxIndex) == true)) && segmentTattoos.All(st => x.referenceForDataElement.Any(r => r.qualifier == "ST" && r.number == st)));
        if (otherDataElement?.otherDataFreetext?.Length > 0)
        {
          // The command is the token between a ten-digit number plus space and the next space.
          m = System.Text.RegularExpressions.Regex.Match(otherDataElement.otherDataFreetext[0].longFreetext, @"\d{10} (?<cmd>[^ ]+) ");
          if (m.Success)
          {
            tkt.TicketingCommand = m.Groups["cmd"].Value;
          }
        }
        if (exists != null)
        {
          book.RemoveTicket(exists);
        }
        // The Carrier group fills this only for ET and LT, so ER, EV and empty-carrier tickets
        // fall back to the ticket number.
        if (string.IsNullOrWhiteSpace(tkt.CarrierCode))
          tkt.CarrierCode = GdsTicketTiny.GetCarrierCodeFromTicketNumber(context, tkt.TicketNo);

        book.AddTicket(context, tkt);
      }
    }
  }
}
