/*
 * These are the small predicates, selectors and per-call state objects used by the Amadeus
 * session's LINQ queries and exception filters. The state classes keep what a query needs, such as
 * the exchange ticket, segment numbers, session or pricing currency, in fields. Their methods can
 * then be passed as delegates to Any, All and FirstOrDefault. Set every public field before
 * passing a method, because the methods read those fields at the moment they are called. Some
 * state classes also store the delegates they build in fields, so one instance reuses them across
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
  public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
  {
    private sealed partial class ExceptionFilters
    {
      /// <summary>The shared instance whose predicates decide whether a failed step is rerun.</summary>
      internal static readonly ExceptionFilters RerunPredicates = new();

      internal bool IsChangedWithOkStatus(GdsSegmentRebook s)
      {
        // True only when the rebook carries changes and its new status equals none of the entries
        // in OkSegmentStatuses. If OkSegmentStatuses is empty, this reduces to HasChanges.
        return s.HasChanges && OkSegmentStatuses.All((string st) => st != s.StatusNew);
      }

      internal IEnumerable<FlightSegmentValuedDescriptor> GetSegmentDescriptors(GdsEvaluation p)
      {
        // The hard cast throws InvalidCastException for any evaluation that is not a GdsPQ, and
        // the same holds for every GdsPQ cast in this class.
        return ((GdsPQ) p).FlightSegmentValuedDescriptors;
      }

      internal bool IsFareBasisUnchanged(GdsSegmentRebook sr)
      {
        // Each passenger kind (adult, child, infant) counts as unchanged when its new fare basis
        // equals the old one or is blank. For example, new "" with old "YOW" passes, and new "YOW"
        // with old "BOW" fails.
        return (sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew))
          && (sr.FareBasisChdNew == sr.FareBasisChdOld || string.IsNullOrWhiteSpace(sr.FareBasisChdNew))
          && (sr.FareBasisInfNew == sr.FareBasisInfOld || string.IsNullOrWhiteSpace(sr.FareBasisInfNew));
      }

      internal MoneyValue GetCleanGrandTotal(GdsEvaluation pq)
      {
        // Passes no data context and the fixed currency argument "!!!". BetterValueContext instead
        // passes its own context and the pricing currency.
        return ((GdsPQ) pq).CleanGrandTotal((DataContext) null, "!!!", (string) null);
      }

      internal MoneyValue GetCleanGrandTotalForRebook(GdsEvaluation pq)
      {
        return ((GdsPQ) pq).CleanGrandTotal((DataContext) null, "!!!", (string) null);
      }

      internal MoneyValue GetCleanGrandTotalForSearch(GdsEvaluation pq)
      {
        return ((GdsPQ) pq).CleanGrandTotal((DataContext) null, "!!!", (string) null);
      }

      internal string GetRebookTattoo(GdsSegmentRebook rs)
      {
        // Prefers the tattoo assigned after the rebook and falls back to the original when the new
        // one is null. An empty string is not null, so it does not trigger the fallback.
        return rs.TattooNew ?? rs.TattooOld;
      }

      internal string GetPqTattoo(GdsEvaluation p)
      {
        return ((GdsPQ) p).Tattoo;
      }

      internal bool IsZeroInfantFare(GdsEvaluation p)
      {
        // True only for a quote whose pax type is exactly "INF" (case-sensitive) and whose total
        // is zero.
        return ((GdsPQ) p).PaxType == "INF" && ((GdsPQ) p).Total.IsZero;
      }

      internal bool IsSimultaneousChangePostpone(Exception x)
      {
        // Null, or any exception other than PostponeNeededException, yields false through the
        // null-conditional and the ?? false.
        return (x as PostponeNeededException)?.IsSimultaneousChanges ?? false;
      }

      internal MoneyValue GetCleanGrandTotalForQuote(GdsEvaluation pq)
      {
        return ((GdsPQ) pq).CleanGrandTotal((DataContext) null, "!!!", (string) null);
      }

      internal bool HasBookingClassChange(GdsSegmentRebook sr)
      {
        // A change counts only if the new class differs from the old one and is not blank.
        // Clearing the class to "" is therefore not treated as a booking class change.
        return sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew);
      }

      internal string GetPcc(GdsPQ x)
      {
        return x.PCC;
      }

      internal bool IsNotBlank(string x)
      {
        return !string.IsNullOrWhiteSpace(x);
      }

      internal bool HasChangedWithOkStatusFlag(GdsSegmentRebook s)
      {
        return s.HasChanges && OkSegmentStatuses.All((string st) => st != s.StatusNew);
      }

      internal IEnumerable<FlightSegmentValuedDescriptor> GetFlightSegmentDescriptors(GdsEvaluation p)
      {
        return ((GdsPQ) p).FlightSegmentValuedDescriptors;
      }

      internal bool HasSimultaneousChanges(Exception x)
      {
        return (x as PostponeNeededException)?.IsSimultaneousChanges ?? false;
      }

      internal bool IsSegmentStatusOk(GdsFlightSegment fs)
      {
        // Returns true only when the segment's status equals none of the strings in
        // OkSegmentStatuses.
        return OkSegmentStatuses.All((string st) => st != fs.Status);
      }

      internal string GetRebookTattooValue(GdsSegmentRebook rs)
      {
        return rs.TattooNew ?? rs.TattooOld;
      }

      internal string GetEvaluationTattoo(GdsEvaluation p)
      {
        return ((GdsPQ) p).Tattoo;
      }

      internal bool IsZeroInfantTotal(GdsEvaluation p)
      {
        return ((GdsPQ) p).PaxType == "INF" && ((GdsPQ) p).Total.IsZero;
      }

      internal bool IsPostponeNeeded(Exception x)
      {
        // Unlike the simultaneous-change filters, this matches every PostponeNeededException,
        // whatever its IsSimultaneousChanges value.
        return x is PostponeNeededException;
      }

      internal bool IsFlightSegmentStatusOk(GdsFlightSegment fs)
      {
        return OkSegmentStatuses.All((string st) => st != fs.Status);
      }

      internal bool HasBookingClassChanged(GdsSegmentRebook sr)
      {
        return sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew);
      }

      internal string GetPccCode(GdsPQ x)
      {
        return x.PCC;
      }

      internal bool IsNonBlankText(string x)
      {
        return !string.IsNullOrWhiteSpace(x);
      }

      internal bool HasChangesNotHeld(GdsSegmentRebook s)
      {
        // Compares the new status only with "HK", not with the OkSegmentStatuses list.
        return s.HasChanges && "HK" != s.StatusNew;
      }

      internal IEnumerable<FlightSegmentValuedDescriptor> GetValuedDescriptors(GdsEvaluation p)
      {
        return ((GdsPQ) p).FlightSegmentValuedDescriptors;
      }

      internal bool FareBasisMatches(GdsSegmentRebook sr)
      {
        return (sr.FareBasisNew == sr.FareBasisOld || string.IsNullOrWhiteSpace(sr.FareBasisNew))
          && (sr.FareBasisChdNew == sr.FareBasisChdOld || string.IsNullOrWhiteSpace(sr.FareBasisChdNew))
          && (sr.FareBasisInfNew == sr.FareBasisInfOld || string.IsNullOrWhiteSpace(sr.FareBasisInfNew));
      }

      internal MoneyValue GetQuoteGrandTotal(GdsEvaluation pq)
      {
        return ((GdsPQ) pq).CleanGrandTotal((DataContext) null, "!!!", (string) null);
      }

      internal MoneyValue GetRebookGrandTotal(GdsEvaluation pq)
      {
        return ((GdsPQ) pq).CleanGrandTotal((DataContext) null, "!!!", (string) null);
      }

      internal string GetTattooValue(GdsEvaluation p)
      {
        return ((GdsPQ) p).Tattoo;
      }

      internal bool IsSimultaneousPostpone(Exception x)
      {
        return (x as PostponeNeededException)?.IsSimultaneousChanges ?? false;
      }

      internal NdcAirShoppingResult.NdcDataListsOriginDestination BuildOriginDestination(NdcAirShoppingResult.OriginDestination od)
      {
        NdcAirShoppingResult.NdcDataListsOriginDestination originDestination = new NdcAirShoppingResult.NdcDataListsOriginDestination();
        // Splits the composed header on '-' and takes the first piece as departure and the last as
        // arrival. For example, "CDG-JFK" gives CDG and JFK. A header without a dash puts the
        // whole string in both fields, and a null header leaves both null.
        originDestination.DepartureCode = od.ComposedHeader?.Split('-').FirstOrDefault();
        originDestination.ArrivalCode = od.ComposedHeader?.Split('-').LastOrDefault();
        return originDestination;
      }
    }
    /// <summary>
    /// Holds the descriptors being ticketed (issueByTst) and the session, so its methods can be
    /// used as delegates while tickets are issued per TST.
    /// </summary>
    private sealed class TicketIssueState
    {
      public List<ToTicketDescriptor> issueByTst;

      public AmadeusSession session;

      public Action<ToTicketDescriptor> onIssued;

      public Action<ToTicketDescriptor> onFailed;

      /// <summary>
      /// Looks up each tattoo's descriptor by PqTattoo and ORs in the flag for its normalized pax
      /// type. Pax types other than ADT, CHD and INF add nothing. The result is kept only when it
      /// is exactly INF; any other mix resets to 0. For example, ADT plus INF gives 0, INF alone
      /// gives INF, and an empty tattoo list gives 0.
      /// </summary>
      internal PaxTypeFlags ResolvePaxTypeFlags(IEnumerable<string> tattoos)
      {
        PaxTypeFlags paxTypeFlags = 0;
        foreach (string tattoo in tattoos)
        {
          ToTicketDescriptor toTicketDescriptor =  issueByTst.FirstOrDefault((ToTicketDescriptor x) => x.PqTattoo == tattoo);
          switch (PaxTypeHelper.NormalizePaxType(toTicketDescriptor?.PaxType))
          {
            case "ADT":
              paxTypeFlags |= PaxTypeFlags.ADT;
              break;
            case "CHD":
              paxTypeFlags |= PaxTypeFlags.CHD;
              break;
            case "INF":
              paxTypeFlags |= PaxTypeFlags.INF;
              break;
          }
        }
        if (paxTypeFlags != PaxTypeFlags.INF)
          paxTypeFlags = 0;
        return paxTypeFlags;
      }

      internal void SetTicketError(ToTicketDescriptor x)
      {
        // Copies the session's most recent command error onto the descriptor, so call this right
        // after the failing command, before another command replaces that error.
        x.Error = session.LastCommandError;
      }

      internal void SetTicketErrorFromSession(ToTicketDescriptor x)
      {
        x.Error = session.LastCommandError;
      }
    }
    /// <summary>
    /// Carries the context, requested segment numbers and segment tattoos, and the ticket being
    /// exchanged. Its methods filter the PNR's segments, fixed quotes, passengers and
    /// form-of-payment elements against that ticket.
    /// </summary>
    private sealed class ExchangeState
    {
      public DataContext context;
      public string[] segmentNumbers;
      public TicketForExchange toExchange;
      public string[] segTattoos;
      public AmadeusSession session;
      /// <summary>
      /// These delegate fields start null and are filled on first use in MatchesExchangePassenger,
      /// IsFopWithPaxReference and IsFopPaxReferenced. Each instance then reuses the same delegate.
      /// </summary>
      public Func<string, bool> paxIndexMatcher;
      public Func<ReferencingDetailsType24, bool> ptReferenceMatch;
      public Func<ReferencingDetailsType24, bool> ptReferenceMatchAlt;

      internal bool IsFutureUnmissedSegment(GdsFlightSegment x)
      {
        // Keeps segments that are not marked missed and whose UTC departure, resolved through the
        // context, is still in the future at the moment of the call.
        return !x.IsMissed && x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow;
      }

      internal bool IsUpcomingUnmissed(GdsFlightSegment x)
      {
        return
          !x.IsMissed && x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow;
      }

      internal bool IsSegmentNumberListed(GdsFlightSegment x)
      {
        string[] array = segmentNumbers;
        // Matches by the string form of SegmentNumber, so the entries in segmentNumbers must use
        // the same formatting. Missed segments never match.
        return !x.IsMissed && System.Linq.Enumerable.Any<string>(array,
                 y => y == x.SegmentNumber.ToString());
      }

      internal bool MatchesExchangePassenger(GdsFixedPQ x)
      {
        FixedPqSegmentMatcher matcher = new FixedPqSegmentMatcher
        {
          fixedPq = x
        };
        // A fixed quote matches when its pax type equals the ticket's and at least one of its pax
        // indexes equals the ticket passenger's tattoo. The tattoo has its infant suffix removed
        // first (see MatchesInfantParentTattoo). Every requested segment number must also appear
        // in the quote's descriptors, and an empty segmentNumbers passes that last check.
        if (matcher.fixedPq.PaxType == toExchange.Ticket.PaxType && matcher.fixedPq.PaxIndexes.Any(paxIndexMatcher ??
            (paxIndexMatcher = new Func<string, bool>(MatchesInfantParentTattoo))))
        {
          return segmentNumbers.All(matcher.HasSegmentNumber);
        }

        return false;
      }

      internal bool MatchesInfantParentTattoo(string y)
      {
        // When the ticket's pax tattoo contains "INF" in any case, its last three characters are
        // dropped. For example, "3INF" is compared as "3". A null tattoo makes the lifted
        // comparison false, so y is compared with null.
        return y == (toExchange.Ticket.PaxTatoo?.IndexOf("INF", StringComparison.OrdinalIgnoreCase) >= 0
                 ? toExchange.Ticket.PaxTatoo.Substring(0, toExchange.Ticket.PaxTatoo.Length - 3)
                 : toExchange.Ticket.PaxTatoo);
      }

      internal bool HasParentTattoo(GdsPassenger x)
      {
        return x.ParentIndex == toExchange.Ticket.PaxTatoo;
      }

      internal bool IsFopWithPaxReference(PNR_ReplyDataElementsMasterDataElementsIndiv x)
      {
        // Accepts only "FM" elements. Such an element passes when it has no references at all, or
        // when any reference is a PT reference to the ticket passenger. A null
        // elementManagementData fails.
        return x.elementManagementData?.segmentName == "FM" && (x.referenceForDataElement == null ||
          x.referenceForDataElement.Any(ptReferenceMatch ?? (ptReferenceMatch = new Func<ReferencingDetailsType24, bool>(IsPaxReference))));
      }

      internal bool IsPaxReference(ReferencingDetailsType24 r)
      {
        return r.qualifier == "PT" && r.number == toExchange.Ticket.PaxTatoo;
      }

      internal bool IsFormOfPaymentApplicable(PNR_ReplyDataElementsMasterDataElementsIndiv fop)
      {
        // First gate: an element with no references, or none with qualifier ST, is not tied to
        // segments. Otherwise every tattoo in segTattoos must appear as an ST reference on it. An
        // empty segTattoos passes, because All over an empty sequence is true.
        ReferencingDetailsType24[] referenceForDataElement = fop.referenceForDataElement;
        bool flag;
        if (referenceForDataElement == null)
        {
          flag = true;
        }
        else
        {
          flag = !referenceForDataElement.Any((ReferencingDetailsType24 r) => r.qualifier == "ST");
        }
        bool result;
        if (flag || segTattoos.All((string segTattoo)
          => fop.referenceForDataElement.Any((ReferencingDetailsType24 r)
            => r.qualifier == "ST" && segTattoo == r.number)))
        {
          // Second gate: with no PT references the element applies to all passengers. Otherwise
          // one PT reference must equal the ticket passenger's tattoo.
          bool noPaxReference = fop.referenceForDataElement == null
            || !fop.referenceForDataElement.Any((ReferencingDetailsType24 r) => r.qualifier == "PT");
          result = noPaxReference || fop.referenceForDataElement.Any((ReferencingDetailsType24 r)
            => r.qualifier == "PT" && toExchange.Ticket.PaxTatoo == r.number);
        }
        else
        {
          result = false;
        }

        return result;
      }

      internal bool LastErrorContains(string s)
      {
        // Case-insensitive substring search on the last command error. A null error yields false
        // because null >= 0 is false.
        return session.LastCommandError?.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0;
      }

      internal bool IsFopPaxReferenced(PNR_ReplyDataElementsMasterDataElementsIndiv x)
      {
        return x.elementManagementData?.segmentName == "FM" && (x.referenceForDataElement == null ||
          x.referenceForDataElement.Any(ptReferenceMatchAlt ?? (ptReferenceMatchAlt = new Func<ReferencingDetailsType24, bool>(IsPaxReferenceMatch))));
      }

      internal bool IsPaxReferenceMatch(ReferencingDetailsType24 r)
      {
        return r.qualifier == "PT" && r.number == toExchange.Ticket.PaxTatoo;
      }
    }
    private sealed class FixedPqSegmentMatcher
    {
      public GdsFixedPQ fixedPq;

      internal bool HasSegmentNumber(string y)
      {
        // Compares the string form of each descriptor's segment number, matching the string
        // segment numbers passed from ExchangeState.
        return System.Linq.Enumerable.Any<FlightSegmentValuedDescriptor>(fixedPq.FlightSegmentValuedDescriptors, s => s.SegmentNumber.ToString() == y);
      }
    }
    /// <summary>
    /// Holds the segments, booking and cancellation token for one recovery of HX segments.
    /// </summary>
    private sealed class RecoverHxSegmentsState
    {
      public GdsFlightSegment[] segments;

      public AmadeusSession session;

      public DataContext context;

      public GdsBooking book;

      public CancellationToken ct;

      internal bool MatchesCrypticSegment(CrypticAirSegmentReply x)
      {
        // A cryptic reply line matches when any held segment agrees on every listed field,
        // including booking class and status, with date and time checked through CompareDateTime.
        return System.Linq.Enumerable.Any<GdsFlightSegment>(segments,
          y => y.SegmentNumber == x.SegNumber && y.MarketingCarrierCode == x.Carrier &&
          y.FlightNumber == x.FlightNo && y.ReservationClassCode == x.BookingClass &&
          CompareDateTime(y.DepartureDateTime, x.DepartureDate, x.DepartureTime) &&
          y.DepartureCode == x.DepartureCode && y.ArrivalCode == x.ArrivalCode && y.Status == x.Status);
      }

      internal async Task<RecoveryHxSegmentsResult> RecoverHxSegmentsAsync(HistoryEvent historyEvent)
      {
        // Ignores pending changes and rereads the booking. A failed reread is only written to
        // history and does not stop the method.
        GdsFunctionResult gdsFunctionResult = await session.IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(continueOnCapturedContext: false);
        if (!gdsFunctionResult.OK)
        {
          HistoryItemErrorIgnoreReread.Record(context, session, gdsFunctionResult);
        }
        // The result always reports Recovered = false and hands the caller's history event back as
        // the error event.
        return new RecoveryHxSegmentsResult
        {
          Recovered = false,
          ErrorHistoryEvent = historyEvent
        };
      }
    }
    private sealed class SegmentMatchFilter
    {
      public GdsFlightSegment segment;

      /// <summary>
      /// Matches a cryptic line on flight number, departure time, and departure and arrival codes,
      /// without checking booking class. Lines in status "HX" are excluded.
      /// </summary>
      internal bool MatchesCrypticSegmentNoClass(CrypticAirSegmentReply x)
      {
        return segment.FlightNumber == x.FlightNo &&
          AmadeusSession.CompareDateTime(segment.DepartureDateTime, x.DepartureDate, x.DepartureTime) && segment.DepartureCode == x.DepartureCode &&
          segment.ArrivalCode == x.ArrivalCode && !x.Status.Equals("HX");
      }

      internal bool MatchesCrypticSegmentWithClass(CrypticAirSegmentReply x)
      {
        // Same as MatchesCrypticSegmentNoClass, but the reservation class must also equal the
        // reply's booking class.
        return segment.FlightNumber == x.FlightNo &&
          AmadeusSession.CompareDateTime(segment.DepartureDateTime, x.DepartureDate, x.DepartureTime) && segment.DepartureCode == x.DepartureCode &&
          segment.ArrivalCode == x.ArrivalCode && segment.ReservationClassCode == x.BookingClass && !x.Status.Equals("HX");
      }
    }
    private sealed class OldSegmentHolder
    {
      public GdsFlightSegment oldSegment;

      internal bool IsSameSegmentNotHx(GdsFlightSegment x)
      {
        // Requires the candidate to be outside status "HX", to pass Same against the old segment,
        // and to have the same segment number.
        return x.Status != "HX" && oldSegment.Same(x, true, false) && x.SegmentNumber == oldSegment.SegmentNumber;
      }
    }
    private sealed class NewSegmentHolder
    {
      public GdsFlightSegment newSegment;

      internal bool IsStatusChanged(string s)
      {
        return s != newSegment.Status;
      }
    }
    private sealed class BetterValueContext
    {
      public DataContext context;
      public GdsPricing pricing;
      public FindBetterValueConditions conditions;

      public Func<GdsEvaluation, MoneyValue> grandTotalSelector;

      internal MoneyValue GetCleanGrandTotal(GdsEvaluation pq)
      {
        // Prices in the pricing's currency with this context, unlike the ExceptionFilters
        // selectors, which pass no context.
        return ((GdsPQ) pq).CleanGrandTotal(context, pricing.Currency, (string) null);
      }

      internal bool HasChangedCarrierQuarantined(GdsSegmentRebook sr)
      {
        // True when the booking class moves to a different, non-blank class on a carrier that
        // appears in the quarantine list. Carrier codes are compared ignoring case.
        return sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew) && conditions.OptimizationQuarantines.Any(x => string.Equals(sr.MarketingCarrierCode, x.CarrierCode, StringComparison.OrdinalIgnoreCase));
      }

      internal MoneyValue GetStoredCleanGrandTotal(GdsStoredPqBase x)
      {
        return ((GdsPQ) x).CleanGrandTotal(context, this.pricing.Currency, (string) null);
      }
    }
    private sealed class BookingClassState
    {
      public GdsEvaluation evaluation;

      internal bool IsSameAsEvaluation(GdsEvaluation x)
      {
        return ((GdsPQ) x).Same((GdsPQ) this.evaluation, true);
      }
    }
    private sealed class FareListState
    {
      public GdsEvaluation ticketEvaluation;

      internal bool IsSameAsTicketEvaluation(GdsEvaluation x)
      {
        return ((GdsPQ) x).Same((GdsPQ) this.ticketEvaluation, true);
      }
    }
    private sealed class PqHashMatcher
    {
      public GdsFixedPQ fixedPq;

      internal bool HasSameSegmentHash(GdsEvaluation x)
      {
        // Two quotes match when their pax types are equal and the string hashes of their flight
        // segment descriptors are equal.
        return ((GdsPQ) x).PaxType == ((GdsPQ) this.fixedPq).PaxType && FlightSegmentDescriptorHelper.GetStringHash(((GdsPQ) x).FlightSegmentValuedDescriptors) == FlightSegmentDescriptorHelper.GetStringHash(((GdsPQ) this.fixedPq).FlightSegmentValuedDescriptors);
      }
    }
    private sealed partial class FindBetterValueContext
    {
      public FindBetterValueConditions conditions;
      public DataContext context;
      public GdsPricing pricing;
      /// <summary>
      /// These delegate fields are filled by the code that uses this context; they are not set by
      /// the methods shown here.
      /// </summary>
      public Func<GdsSegmentRebook, bool> rebookMatcher;

      public Func<GdsEvaluation, bool> evaluationMatcher;

      public Func<GdsEvaluation, MoneyValue> grandTotalSelector;

      public Func<GdsEvaluation, MoneyValue> grandTotalSelectorAlt;

      internal bool HasQuarantinedCarrierChange(GdsSegmentRebook sr)
      {
        return sr.BookingClassNew != sr.BookingClassOld && !string.IsNullOrWhiteSpace(sr.BookingClassNew) &&
          conditions.OptimizationQuarantines.Any(x => string.Equals(sr.MarketingCarrierCode, x.CarrierCode,
            StringComparison.OrdinalIgnoreCase));
      }

      internal bool HasOutcastSuggestion(GdsSegmentRebook x)
      {
        // True when an outcast suggestion exists for the same departure and arrival pair whose
        // outcast class equals the rebook's new booking class.
        return conditions.OutcastRebookSuggestions.FirstOrDefault(o => o.DepartureCode == x.DepartureCode && o.ArrivalCode == x.ArrivalCode && o.OutcastedClass == x.BookingClassNew) != null;
      }
    }
  }
}
