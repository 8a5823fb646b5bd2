/*
 * Merges one ticket element from an Amadeus PNR reply into the booking's ticket list.
 * ProcessTicketRecord reuses the booking's stored ticket with the same number, or creates a new
 * one. It fills in the issuing office, market, segments, fare command and a status chosen by the
 * record type, then puts the result back in place of the old entry. Most of the small sealed
 * classes each hold one captured value and expose a predicate or factory method for use in LINQ
 * lookups. The state-machine class keeps the inputs and locals of an asynchronous
 * itinerary-history retrieval across its awaits.
 */
#pragma warning disable IDE1006
using System.Text.RegularExpressions;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using webservices.amadeus;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class ReplyProcessor
{
    private sealed partial class ReplyScope
    {
        /// <summary>
        /// m is a regex match whose named groups paxtype, TktConj, Agent, IATA, Carrier and Date
        /// supply the ticket fields. tktIssued is only a fallback issue date. The branches below
        /// handle tktType values ET, LT, ER and EV. m is reassigned further down, so the ticket's
        /// groups must all be read before that point.
        /// </summary>
        internal async Task ProcessTicketRecord(string ticketNo, PNR_ReplyDataElementsMasterDataElementsIndiv dEl, Match m, DateTime tktIssued, MoneyValue tktTotal, string tktType)
        {
            // Takes the number out of the scope's shared unprocessed collection as soon as the
            // record is handled, whatever the outcome below.
            unprocessedTicketNumbers.Remove(ticketNo);
            logger.Verbose("TicketNo:{TicketNo}", ticketNo);
            var exists = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false)).FirstOrDefault(t => t.IsTicketNo(ticketNo));
            string? tktPaxIndex = null;
            var segmentTattoos = new List<string>();
            // ST references collect segment tattoos. A PT reference sets the passenger index, with
            // INF appended for infant records: PT 2 on an INF match gives "2INF". If several PT
            // references occur, the last one wins.
            if (dEl.referenceForDataElement?.Length>0)
            {
                foreach (var refer in dEl.referenceForDataElement)
                {
                    if (refer.qualifier == "ST")
                    {
                        segmentTattoos.Add(refer.number);
                    }
                    else if (refer.qualifier == "PT")
                    {
                        if (m.Groups["paxtype"].Value == "INF")
                        {
                            tktPaxIndex = refer.number+"INF";
                        }
                        else
                        {
                            tktPaxIndex = refer.number;
                        }
                    }
                }
            }
            GdsTicketTiny tkt;
            if (exists != null)
            {
                logger.Verbose("Has record about ticket {TicketNo}: Issued {Issued} by {Issuer}", exists.TicketNo,
                    exists.Issued, exists.Issuer);
                tkt = await GdsTicketTiny.CreateAsync(context,book, exists,ct).ConfigureAwait(false);
                // On a stored ticket, an infant record replaces the passenger index only when the
                // stored one is blank, so an existing adult index is kept. Non-infant records
                // always overwrite it.
                if (tktPaxIndex != null && (string.IsNullOrWhiteSpace(tkt.PaxIndex) || m.Groups["paxtype"].Value!="INF"))
                    tkt.PaxIndex = tktPaxIndex;
            }
            else
            {
                tkt = await GdsTicketTiny.CreateAsync(context,book, ticketNo, tktPaxIndex,ct).ConfigureAwait(false);
            }
            // Fills only a missing issue date. New ET/LT tickets get it overwritten again below
            // from the Date group.
            if (!tkt.Issued.HasValue)
            {   
                tkt.Issued = tktIssued;
            }
            tkt.GdsBookingId = book.Id;
            tkt.Conjunction = m.Groups["TktConj"].Value;
            tkt.PCC = m.Groups["Agent"].Value;
            tkt.Iata = m.Groups["IATA"].Value;
            // The IATA number replaces the Agent-group PCC only when exactly one Amadeus office
            // carries it. With zero or several matches, the Agent value stays.
            if (!string.IsNullOrWhiteSpace(tkt.Iata))
            {
                var iataOffices = GdsOfficeInfo.GetOfficeInfoByIata(context, GdsEnum.Amadeus, tkt.Iata);
                if (iataOffices.Length == 1)
                    tkt.PCC = iataOffices[0].OfficeId;
            }
            if (!string.IsNullOrWhiteSpace(tkt.PCC))
            {
                // Takes the first three characters of the PCC as an IATA location code, so the PCC
                // needs at least three characters here. The market code is the country of the
                // first place found.
                var ps = Place.FindOrCreatePlacesByIataCode(tkt.PCC.Substring(0, 3), null, true, 'U');
                if (ps.Count > 0)
                    tkt.MarketCode = ps[0].CountryCode;
            }

            // A null total leaves any amount already stored on the ticket.
            if (tktTotal != null)
            {
                tkt.Total = tktTotal;
            }

            // SegRefers keeps every referenced tattoo, e.g. "3,4". Descriptors are built only for
            // tattoos that match a real flight segment, and OfType drops the nulls returned for
            // the rest.
            tkt.SegRefers = string.Join(",", segmentTattoos);
            var realFlightSegments = book.GetAllFlightSegments(context, false);
            tkt.FlightSegmentDescriptors = segmentTattoos.Select(t =>
            {
                var s = realFlightSegments.FirstOrDefault(x => x.Tattoo == t);
                return s == null ? null : new FlightSegmentDescriptor(s);
            }).OfType<FlightSegmentDescriptor>().ToArray();
            tkt.TicketType = tktType;
            // For electronic or paper-type records, a new ticket is always marked actual. An
            // existing one is marked actual only if it is not system-voided, not from the system
            // issuer, and not voided or refunded; otherwise IsActual is left unchanged. UNKN is
            // set only when no status exists.
            if (tktType == "ET" || tktType == "LT")
            {
                if ((exists == null || exists!=null && tkt.IsSystemVoid != true && !tkt.IsSystemIssuer && !tkt.Voided.HasValue && !tkt.Refunded.HasValue))
                    tkt.IsActual = true;
                if (string.IsNullOrWhiteSpace(tkt.StatusString))
                    tkt.StatusString = "UNKN";
                // New tickets take their issue date from the Date group. A matching entry in the
                // booking's optimization ticket history overrides that date.
                if (exists == null)
                {
                    tkt.Issued = AmadeusDateHelper.GetDate(m.Groups["Date"].Value);
                    var data =await GdsBookingOptimizationData.FindAsync(context, book, ct).ConfigureAwait(false);
                    if (data.Length != 0)
                    {
                        var item = data.SelectMany(d => d.TicketsHistory).FirstOrDefault(i => i.TicketNo == tkt.TicketNo);
                        if (item != null)
                            tkt.Issued = item.Issued;
                    }
                }
                tkt.CarrierCode = m.Groups["Carrier"].Value;
            } else if (tktType == "ER")
            {
                // Refund: the first recorded refund date is kept on later passes. The ticket stops
                // being actual, IsSystemVoid defaults to false only when unset, and the status
                // becomes RFND.
                if (!tkt.Refunded.HasValue)
                {
                    var dt = AmadeusDateHelper.GetDate(m.Groups["Date"].Value);
                    tkt.Refunded = dt;
                }
                tkt.IsActual = false;
                if (!tkt.IsSystemVoid.HasValue)
                {
                    var sysVoid = false;
                    tkt.IsSystemVoid = sysVoid;
                }
                tkt.StatusString = "RFND";
            }
            else if (tktType == "EV")
            {
                // Void: same handling as a refund, with the void date and status VOID.
                if (!tkt.Voided.HasValue)
                {
                    var dt = AmadeusDateHelper.GetDate(m.Groups["Date"].Value);
                    tkt.Voided = dt;
                }
                tkt.IsActual = false;
                if (!tkt.IsSystemVoid.HasValue)
                {
                    var sysVoid = false;
                    tkt.IsSystemVoid = sysVoid;
                }
                tkt.StatusString = "VOID";
            }
            else
            {
                // Other types are only logged. Processing still continues, so the ticket is saved
                // with its previous status and actual flag.
                logger.Fatal("Unsupported ticket record type value: {TktType}",tktType);
            }

            // Picks the first FB element in the whole reply whose PT reference matches the
            // ticket's passenger (with the INF suffix applied the same way) and whose ST
            // references cover every segment tattoo of the ticket. With no tattoos, any FB for
            // that passenger qualifies. A null passenger index never matches.
            var otfl = reply.dataElementsMaster.dataElementsIndiv.FirstOrDefault(x =>
                x.elementManagementData.segmentName == "FB" && tktPaxIndex != null &&
                ((tktPaxIndex.EndsWith("INF") &&
                  x.referenceForDataElement?.Any(r => r.qualifier == "PT" && r.number + "INF" == tktPaxIndex) == true) ||
                 (!tktPaxIndex.EndsWith("INF") && x.referenceForDataElement?.Any(r => r.qualifier == "PT" && r.number == tktPaxIndex) == true)) &&
                segmentTattoos.All(st =>
                    x.referenceForDataElement.Any(r => r.qualifier == "ST" && r.number == st)));
            if (otfl?.otherDataFreetext?.Length > 0)
            {
                // Takes the token between a ten-digit number and the next space in the first
                // freetext: "0123456789 TTP/RT rest" gives cmd "TTP/RT". Without a match,
                // TicketingCommand stays unchanged.
                m = Regex.Match(otfl.otherDataFreetext[0].longFreetext, @"\d{10} (?<cmd>[^ ]+) ");
                if (m.Success)
                {
                    tkt.TicketingCommand = m.Groups["cmd"].Value;
                }
            }

            // The old entry is removed before the updated one is added, so the booking keeps one
            // entry for this ticket.
            if (exists != null)
            {
                book.RemoveTicket(exists);
            }

            // Refund, void and unsupported records never set CarrierCode from the match, so they
            // fall back to deriving it from the ticket number when it is blank.
            if (string.IsNullOrWhiteSpace(tkt.CarrierCode))
                tkt.CarrierCode = GdsTicketTiny.GetCarrierCodeFromTicketNumber(context, tkt.TicketNo);
            book.AddTicket(context, tkt);
        }
    }

    private sealed class SegmentReferenceFilter 
    {
        public EVDEFEN.Travel.DataFabric.Gds.GdsReference segRef;

        internal bool MatchesSegmentTattoo(EVDEFEN.Travel.DataFabric.GdsSegment x)
        {
            // Compares segment tattoos by plain string equality.
            return x.Tattoo == segRef.Tattoo;
        }
    }

    private sealed class SsrReferenceFilter 
    {
        public EVDEFEN.Travel.DataFabric.Gds.GdsReference elRef;

        internal bool MatchesSsrTattoo(EVDEFEN.Travel.DataFabric.Gds.GdsSsr x)
        {
            // SSRs flagged as missed never match, even with an equal tattoo.
            return !x.IsMissed && x.Tattoo == elRef.Tattoo;
        }
    }

    private sealed class FoTicketRecord 
    {
        public string ticketNo;

        internal bool IsTicketNumber(EVDEFEN.Travel.DataFabric.GdsTicketTiny t)
        {
            // Delegates the number comparison to IsTicketNo, the same test used to find stored
            // tickets in ProcessTicketRecord.
            return t.IsTicketNo(ticketNo);
        }
    }

    private sealed class P15TicketRecord 
    {
        public string ticketNo;

        internal bool IsTicketNumberMatch(EVDEFEN.Travel.DataFabric.GdsTicketTiny t)
        {
            // Same test as FoTicketRecord, kept as a separate holder.
            return t.IsTicketNo(ticketNo);
        }
    }

    private sealed class FlightSegmentDescriptorFactory 
    {
        public EVDEFEN.Travel.DataFabric.GdsFlightSegment[] realFlightSegments;

        internal FlightSegmentDescriptor CreateFlightSegmentDescriptor(string t)
        {
            // Returns null when no flight segment carries the tattoo, so callers have to filter
            // out nulls.
            var s = realFlightSegments.FirstOrDefault(x => x.Tattoo == t);
            return s == null ? null : new FlightSegmentDescriptor(s);
        }
    }

    private sealed class EmdNumberFilter 
    {
        public string emdNo;

        internal bool MatchesEmdNumber(EVDEFEN.Travel.DataFabric.GdsEmd t)
        {
            // EMD numbers match by exact string equality here, while services are checked through
            // HasEmd.
            return t.EmdNumber == emdNo;
        }

        internal bool HasMatchingEmd(EVDEFEN.Travel.DataFabric.GdsOptionalService x)
        {
            return x.HasEmd(emdNo);
        }
    }

    private sealed class FopCardMatcher 
    {
        public string AllowedCardNumbers;

        internal bool HasAllowedCardNumber(ReplyProcessor.MepData x)
        {
            // AllowedCardNumbers is a single string, so Contains is a substring test: a card
            // number matches if it appears anywhere inside it. Blank card numbers never match.
            return !string.IsNullOrWhiteSpace(x.CardNum) && AllowedCardNumbers.Contains(x.CardNum);
        }
    }

    private sealed class EmailMatcher 
    {
        public EVDEFEN.Travel.DataFabric.EmailInfo newEmail;

        internal bool IsSameEmail(EVDEFEN.Travel.DataFabric.EmailInfo x)
        {
            return x.Equals(newEmail);
        }
    }

    private sealed class TstFareMatcher 
    {
        public Ticket_DisplayTSTReply tstReply;

        internal bool IsFareReferenceUnused(EVDEFEN.Travel.DataFabric.GdsFixedPQ pq)
        {
            // True when no fare in the TST reply carries the reference derived from this price
            // quote. An empty fareList makes every quote count as unused.
            var pqRef = ReplyProcessor.aed(pq);
            return tstReply.fareList.All(x => x.fareReference.uniqueReference != pqRef);
        }
    }

    private sealed class PqTattooMatcher 
    {
        public string pqTattoo;

        internal bool MatchesPqTattoo(EVDEFEN.Travel.DataFabric.GdsFixedPQ p)
        {
            return p.Tattoo == pqTattoo;
        }
    }

    private sealed class FlightSegmentHolder 
    {
        /// <summary>
        /// Shares the flight segment array so CommissionMatcher can resolve price-quote segment
        /// tattoos; it must be set before matching.
        /// </summary>
        public EVDEFEN.Travel.DataFabric.GdsFlightSegment[] realFlightSegments;
    }

    private sealed class CommissionMatcher 
    {
        public EVDEFEN.Travel.DataFabric.GdsFixedPQ pq;
        public ReplyProcessor.FlightSegmentHolder SegmentHolder;
        public Func<string, bool> SegmentTattooPredicate;
        public Func<string, bool> PaxTattooPredicate;

        internal bool MatchesCommission(BookCommission x)
        {
            // An empty tattoo list on the commission matches any quote; otherwise every tattoo
            // must belong to the quote. Each predicate delegate is created on first use and cached
            // in its field for later calls.
            return
                (x.SegmentTattoos.Length == 0 || x.SegmentTattoos.All(SegmentTattooPredicate ?? (SegmentTattooPredicate = new Func<string, bool>(HasSegmentTattoo))))
                && (x.PaxTattoos.Length == 0 || x.PaxTattoos.All(PaxTattooPredicate ?? (PaxTattooPredicate = new Func<string, bool>(HasPaxTattoo))));
        }

        internal bool HasSegmentTattoo(string tt)
        {
            // Resolves the quote's segment tattoos against SegmentHolder's real segments on every
            // call.
            return
                pq.SegmentTattoos(SegmentHolder.realFlightSegments).Any(stt => stt == tt);
        }

        internal bool HasPaxTattoo(string tt)
        {
            return pq.PaxIndexes.Any(ptt => ptt == tt);
        }
    }

    private sealed class TicketCommandHolder 
    {
        public EVDEFEN.Travel.DataFabric.GdsTicketTiny tkt;
    }

    private sealed class RangeNumberHolder 
    {
        public EVDEFEN.Travel.Processor.RangeNumbers[] numbers;
        /// <summary>
        /// Links the range numbers with the ticket held in TicketHolderRef.
        /// </summary>
        public ReplyProcessor.TicketCommandHolder TicketHolderRef;
    }

    private sealed class FixedPqRangeMatcher 
    {
        public EVDEFEN.Travel.DataFabric.GdsFixedPQ pq;

        internal bool IsInRange(EVDEFEN.Travel.Processor.RangeNumbers n)
        {
            // Tests the quote's tattoo number against the range.
            return n.InRange(pq.GetTattooNumber());
        }
    }

    private sealed class SessionErrorMatcher 
    {
        public EVDEFEN.Travel.DataFabric.Gds.GdsSessionCreationResult sessionResult;

        internal bool HasErrorMessage(string err)
        {
            // Uses culture-sensitive IndexOf. A missing Error or ErrorMsg gives null, which
            // compares false, so there is no match.
            return sessionResult.Error?.ErrorMsg?.IndexOf(err) >= 0;
        }
    }

    private sealed class BookingHolder 
    {
        public EVDEFEN.Travel.DataFabric.GdsBooking book;
        public Func<BookingRefType7, bool> BookingRefPredicate;

        internal bool HasMatchingBookingRef(OrderType6 x)
        {
            // A null BookingRef list gives false. The PNR predicate is cached on first use.
            return x.BookingRef?.Any(BookingRefPredicate ?? (BookingRefPredicate = new Func<BookingRefType7, bool>(MatchesPnr))) ?? false;
        }

        internal bool MatchesPnr(BookingRefType7 y)
        {
            return y.BookingID == book.PNR;
        }

        internal bool HasSplitFromPnr(PNR_DisplayHistoryReplyPnrHistoryPnrHistoryData x)
        {
            // Only SP history elements count, and the split-from PNR must start after position 1
            // of the text; a hit at position 0 or 1 is rejected. Null text never matches.
            return x.elementType == "SP" && x.textInformation?.IndexOf(book.SplitFromPnr, StringComparison.Ordinal) > 1;
        }
    }

    private sealed class PassengerNameMatcher 
    {
        public EVDEFEN.Travel.DataFabric.GdsPassenger pax;

        internal bool ContainsPassengerName(string x)
        {
            // Ordinal, case-sensitive substring test against the passenger's print name.
            return x.Contains(pax.PrintName, StringComparison.Ordinal);
        }
    }

    private sealed class ParentHistoryStepState 
    {
        public decimal? recordNumber;

        internal bool IsZRecordNumber(PNR_DisplayHistoryReplyPnrHistoryPnrHistoryData x)
        {
            // Lifted decimal? equality: a null recordNumber matches only records whose
            // currentRecord is also null.
            return x.actionType == "Z" && x.currentRecord == recordNumber;
        }
    }

    private sealed class SplitFactHolder 
    {
        public EVDEFEN.Travel.DataFabric.SplitFact splitFact;

        internal bool HasSplitTo(PNR_DisplayHistoryReplyPnrHistoryPnrHistoryData x)
        {
            // Same position rule as HasSplitFromPnr, applied to the split target.
            return x.elementType == "SP" && x.textInformation?.IndexOf(splitFact.SplitTo, StringComparison.Ordinal) > 1;
        }
    }

    private sealed class HistoryRecordHolder 
    {
        public decimal? recordNumber;

        internal bool IsZRecordMatch(PNR_DisplayHistoryReplyPnrHistoryPnrHistoryData x)
        {
            // Same rule as ParentHistoryStepState, including the null-matches-null case.
            return x.actionType == "Z" && x.currentRecord == recordNumber;
        }
    }

    private sealed class OptionalServiceMatcher 
    {
        public EVDEFEN.Travel.DataFabric.GdsOptionalService svc;
        public Func<EVDEFEN.Travel.DataFabric.GdsEmd, bool> EmdPredicate;

        internal bool MatchesServiceEmd(EVDEFEN.Travel.DataFabric.GdsEmd e)
        {
            // Matches when passenger indexes are equal under PaxTattoosComparer, and at least one
            // coupon segment tattoo is shared. The RFIC code and subcode must either both be
            // present and equal the service's, or both be absent, with the EMD number listed on
            // the service. An EMD with only one of code or subcode never matches.
            return
                PaxTattoosComparer.Default.Equals(e.PaxIndex, svc.PaxIndex)
                &&
                ((!string.IsNullOrEmpty(e.RficCode) && !string.IsNullOrEmpty(e.RficSubcode) &&
                  svc.RficCode == e.RficCode && svc.RficSubcode == e.RficSubcode)
                 || (string.IsNullOrEmpty(e.RficCode) && string.IsNullOrEmpty(e.RficSubcode) &&
                     svc.EmdNumbers.Any(n => n == e.EmdNumber)))
                && svc.Coupons.Any(c => e.Coupons.Any(ec => c.SegmentTattoo == ec.SegmentTattoo));
        }
    }

    private sealed class EmdExclusionFilter 
    {
        public GdsEmd emd;

        internal bool IsNotEmdNumber(string x)
        {
            // Both methods apply the identical inequality test on the EMD number.
            return x != emd.EmdNumber;
        }

        internal bool IsOtherEmdNumber(string x)
        {
            return x != emd.EmdNumber;
        }
    }

    private sealed partial class ItineraryHistoryStateMachine : IAsyncStateMachine
    {
        /// <summary>
        /// Resume point of the state machine; the awaiter fields below hold the pending await so
        /// execution continues there.
        /// </summary>
        public int State;

        /// <summary>
        /// Produces the task that completes with the ItineraryHistory result or with an exception.
        /// </summary>
        public AsyncTaskMethodBuilder<EVDEFEN.Travel.DataFabric.Gds.ItineraryHistory> Builder;

        public DataContext context;

        /// <summary>
        /// Inputs copied in before the machine starts: context, access flag, booking, the two
        /// history replies and the cancellation token.
        /// </summary>
        public bool disableRealGdsAccess;

        public GdsBooking book;

        public PNR_DisplayHistoryReply itineraryHistoryReply;

        public PNR_DisplayHistoryReply parentItineraryHistoryReply;

        public CancellationToken ct;

        /// <summary>
        /// Fields from here on keep locals and intermediate results alive across awaits.
        /// </summary>
        private ILogger logger2;

        private EVDEFEN.Travel.DataFabric.Gds.ItineraryHistory result;

        private EVDEFEN.Travel.DataFabric.Gds.ItineraryHistory cachedHistory;

        private EVDEFEN.Travel.DataFabric.Gds.ItineraryHistory parentHistory;

        private DataContext dataContextCopy;

        private ConfiguredAsyncDisposable configuredDisposable;

        private object pendingAwaiter;

        private int pendingIndex;

        private GdsBooking bookingCopy;

        private GdsSessionCreationResult sessionResult;

        private AmadeusSession amadeusSession;

        private GdsSessionCreationResult fallbackSessionResult;

        private PNR_DisplayHistoryReply historyReply;

        private EVDEFEN.Travel.DataFabric.Gds.ItineraryHistory historyResult;

        private NoBookingException bookingException;

        private List<EVDEFEN.Travel.DataFabric.Gds.ItineraryHistoryRecord> mergedRecords;

        private DateTime cutoffDate;

        /// <summary>
        /// Array and index used together to walk history records one at a time across awaits.
        /// </summary>
        private EVDEFEN.Travel.DataFabric.Gds.ItineraryHistoryRecord[] recordArray;

        private int recordIndex;

        private EVDEFEN.Travel.DataFabric.Gds.ItineraryHistoryRecord currentRecord;

        /// <summary>
        /// One awaiter field per awaited result type; only the one matching the current State is in
        /// use at a time.
        /// </summary>
        private ConfiguredTaskAwaitable<EVDEFEN.Travel.DataFabric.Gds.ItineraryHistory>.ConfiguredTaskAwaiter configuredHistoryAwaiter;

        private ConfiguredTaskAwaitable<GdsSessionCreationResult>.ConfiguredTaskAwaiter configuredSessionAwaiter;

        private ConfiguredTaskAwaitable<PNR_DisplayHistoryReply>.ConfiguredTaskAwaiter configuredReplyAwaiter;

        private TaskAwaiter taskAwaiter;

        private ConfiguredTaskAwaitable.ConfiguredTaskAwaiter configuredTaskAwaiter;

        private ConfiguredValueTaskAwaitable.ConfiguredValueTaskAwaiter configuredValueAwaiter;
    }
}
