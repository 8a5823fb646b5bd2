/*
 * Matches a booking's flight segments, or a ticket's coupons, against a configured list of booking
 * classes with an optional carrier. The ClassCodes setter fills a list of raw entries.
 * GetCheckPairs turns each entry into a carrier/class pair. GetFlightSegments supplies the
 * segments, falling back to the booking snapshot when the booking yields none. The booking path
 * can narrow the segments through a FlightSegmentsRestriction and then applies the SegmentCheck
 * mode. The ticket path instead keeps only the segments covered by the ticket's coupons.
 * OnCheckAsync reports an empty class list as a configuration error.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions
{
  /// <summary>
  /// Reservation class - reservation booking class is a one, two or more character designator that will work with a 
  /// specific fare, meet a flight and the availability for that booking class.
  /// In PNR booking class is often represented in a form: "GBP-K". This condition considers valid PNR booking class as 
  /// carrier (airline) code + dash + booking class code or only booking class code.
  /// This condition checks if any of the PNR segments uses one of the specified booking class.
  /// </summary>
  [ConditionGroup(Group = "Itinerary (air)", Order = 1)]
  public class ReservationClassCondition : GdsBookingCondition
  {
    private readonly List<string> _classCodeList = new List<string>(); // list of booking classes and carriers to check for (element format: "XX-R" or "R", where XX - 2-char carrier code, R - 1-char class code)
    
    /// <summary>
    /// A null Carrier means the class code matches on any marketing carrier.
    /// </summary>
    private class CheckPair
    {
      public string Carrier;
      public string ClassCode;
    }

    /// <summary>
    /// Constructor
    /// </summary>
    public ReservationClassCondition()
      : base("Itinerary", false)
    {
      // Any is handled by the default branch of the switch in OnIsAcceptAsync.
      SegmentCheck = SegmentCheckEnum.Any;
    }

    /// <summary>
    /// List of booking classes (booking codes)
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "ReservationClassCondition_ClassCodes")]
    [Similar]
    [UIHint("BookingPlaceCodes")]
    public string ClassCodes
    {
      // An empty list reads back as null rather than an empty string.
      get { return _classCodeList.Count != 0 ? string.Join(", ", _classCodeList) : null; }
      set
      {
        // The list is cleared first, so each assignment replaces the previous codes. A blank value
        // leaves the list empty.
        _classCodeList.Clear();
        if (!string.IsNullOrWhiteSpace(value))
        {
          var vals = value.SplitToArray();
          _classCodeList.AddRange(vals);
        }
      }
    }

    /// <summary>
    /// Gets or sets SegmentCheck value.
    /// </summary>
    [Display(ResourceType = typeof(GlobalStrings), Name = "CarrierCodeCondition_SegmentCheck")]
    [EnumDataType(typeof(SegmentCheckEnum))]
    [UIHint("SegmentCheckEnum")]
    [Similar]
    public SegmentCheckEnum SegmentCheck { get; set; }

    /// <summary>
    /// Worked parses: "K" gives class K for any carrier, and "BA-K" gives carrier BA with class K.
    /// "KL", "B-K" and "BA-K-Y" each set hasErrors and produce no pair.
    /// </summary>
    private List<CheckPair> GetCheckPairs(out bool hasErrors)
    {
      hasErrors = false;
      var pairs = new List<CheckPair>();

      foreach (var classCode in _classCodeList)
      {
        var pair = new CheckPair();
        var spl = classCode.Split('-');
        if (spl.Length == 1 && classCode.Length == 1)
          pair.ClassCode = classCode;
        else if (spl.Length == 2)
        {
          if (spl[1].Length == 1 && spl[0].Length == 2)
          {
            pair.ClassCode = spl[1];
            pair.Carrier = spl[0];
          }
          else
            hasErrors = true;
        }
        else
          hasErrors = true;

        // A pair is kept only when it holds a class code, so rejected entries never reach
        // matching.
        if (pair.ClassCode != null)
        {
          pairs.Add(pair);
        }
      }

      return pairs;
    }

    private IFlightSegment[] GetFlightSegments(DataContext context, GdsBooking book)
    {
      // If the booking yields no flight segments, the snapshot segments are used instead. Their
      // use is recorded in the history only when there are any.
      var segments = book.GetAllFlightSegments(context, false).ToArray();

      if (segments.Length != 0)
      {
        return segments;
      }
      else
      {
        segments = book.Snapshot?.Segments?.ToArray();
        if (book.Snapshot?.Segments?.Length > 0)
          HistoryItemReservationClassConditionSnapshotSegments.Record(context, this, book.Snapshot.Segments);

        // A missing snapshot gives an empty array, so callers never receive null from this method.
        return segments ?? [];
      }
    }

    protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, Gds.GdsSession a,
      DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
      var pairs = GetCheckPairs(out var hasErrors);

      // Only the first FlightSegmentsRestriction is applied, and any further ones are ignored.
      var flightSegs = (restrictions == null || !restrictions.Any(x => x is FlightSegmentsRestriction)) ?
        GetFlightSegments(context, book) :
        restrictions.OfType<FlightSegmentsRestriction>().First().ApplyToFlightSegments(GetFlightSegments(context, book));

      // A segment matches when its ReservationClassCode equals a pair's class and the pair's
      // carrier is null or equals MarketingCarrierCode. With the pairs "K" and "BA-Y", LH/K and
      // BA/Y match, but LH/Y does not.
      switch (SegmentCheck)
      {
        case SegmentCheckEnum.All:
          // With no segments this case fails; every segment must match a valid pair.
          return Task.FromResult(TrueFalse(flightSegs != null && flightSegs.Length > 0 &&
            flightSegs.All(flightSeg => pairs.Any(p => p.ClassCode == (flightSeg.ReservationClassCode) && (p.Carrier == null || p.Carrier == flightSeg.MarketingCarrierCode)))));

        // First and Last test a single segment, and an empty segment list fails.
        case SegmentCheckEnum.First:
          var flightSegFirst = flightSegs?.FirstOrDefault();
          return Task.FromResult(TrueFalse(flightSegs != null && flightSegFirst != null &&
            pairs.Any(p => p.ClassCode == flightSegFirst.ReservationClassCode && (p.Carrier == null || p.Carrier == flightSegFirst.MarketingCarrierCode))));

        case SegmentCheckEnum.Last:
          var flightSegLast = flightSegs?.LastOrDefault();
          return Task.FromResult(TrueFalse(flightSegs != null && flightSegLast != null &&
            pairs.Any(p => p.ClassCode == flightSegLast.ReservationClassCode && (p.Carrier == null || p.Carrier == flightSegLast.MarketingCarrierCode))));

        case SegmentCheckEnum.Middle:
          // Middle needs at least three segments. With five segments, Skip(1).Take(3) checks
          // positions 1 to 3, and every one of them must match.
          if (flightSegs != null && flightSegs.Length <= 2)
            return Task.FromResult(False);

          var middleFlightSegs = flightSegs?.Skip(1).Take(flightSegs.Length - 2);
          return Task.FromResult(TrueFalse(middleFlightSegs is not null &&
            middleFlightSegs.All(flightSeg => pairs.Any(p => p.ClassCode == (flightSeg.ReservationClassCode) && (p.Carrier == null || p.Carrier == flightSeg.MarketingCarrierCode)))));

        // The default branch, which covers Any, passes when at least one segment matches.
        default:
          return Task.FromResult(TrueFalse(flightSegs != null && flightSegs.Any(flightSeg =>
            pairs.Any(p => p.ClassCode == (flightSeg.ReservationClassCode) && (p.Carrier == null || p.Carrier == flightSeg.MarketingCarrierCode)))));
      }
    }

    protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book,
      Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
    {
      var pairs = GetCheckPairs(out var hasErrors);

      if (book == null) // Non-linked ticket: check the ticket coupons
      {
        // Coupons are compared on BookingClass and CarrierCode, and SegmentCheck is not consulted
        // anywhere in this ticket method.
        return Task.FromResult(
          TrueFalse(tkt.Coupons.Any(cpn => pairs.Any(p => p.ClassCode == cpn.BookingClass && (p.Carrier == null || p.Carrier == cpn.CarrierCode)))));
      }

      var flightSegs = (restrictions == null || !restrictions.Any(x => x is FlightSegmentsRestriction)) ?
        GetFlightSegments(context, book) :
        restrictions.OfType<FlightSegmentsRestriction>().First().ApplyToFlightSegments(GetFlightSegments(context, book));

      // Only segments that correspond to one of this ticket's coupons are kept, so classes on
      // other tickets in the same booking do not count.
      flightSegs = flightSegs.Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();

      return Task.FromResult(TrueFalse(flightSegs.Any(flightSeg => pairs.Any(p =>
        p.ClassCode == (flightSeg.ReservationClassCode) && (p.Carrier == null || p.Carrier == flightSeg.MarketingCarrierCode)))));
    }

    public override bool HasProperties => true;

    public override string DisplayName
    {
      get
      {
        // The title is chosen by how many entries there are. For example, "K" and "BA-Y" give the
        // Many format with "K, BA-Y".
        if (_classCodeList.Count == 0)
          return GlobalStrings.ConditionTitle_ReservationClass_Base;
        else if (_classCodeList.Count == 1)
          return string.Format(GlobalStrings.ConditionTitle_ReservationClass_One, ClassCodes);
        else
          return string.Format(GlobalStrings.ConditionTitle_ReservationClass_Many, ClassCodes);
      }
    }

    public override string Description => "Allows to check if the PNR contains specified booking class (reservation booking designator).";

    public override string[] Tags => new[] { "rbd", "booking code", "reservation code" };

    protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
    {
      await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

      // An empty class list is reported as a configuration error after the base checks have run.
      if (_classCodeList.Count == 0)
        Error.AddError(GlobalStrings.ConditionError_ReservationClass_NotSpecified);
    }

    public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
    {
      base.TraceCheck(context, traceCheckData, tracingStep);

      // The base trace is extended with a segment-cancellation check, which is passed the HK
      // status.
      TraceCheckForSegmentCancellation(traceCheckData, Error, DisplayName, "HK");
    }

    public override string ToString()
    {
      // When no codes are set, ClassCodes is null and the text ends with an empty "ClassCodes=".
      return $"\"{DisplayName}\" ClassCodes={ClassCodes}";
    }
  }
}
