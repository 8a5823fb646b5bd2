/*
 * Tests whether a booking or ticket contains a flight matching a configured list of carrier and
 * flight-number masks. Assigning the Flights string parses it into FlightTest entries through one
 * shared, lazily built regex; parts that fail to parse set a flag that OnCheckAsync later reports.
 * Booking checks take segments from the booking, or from its snapshot if it has none, optionally
 * narrowed by a FlightSegmentsRestriction. Ticket checks keep only segments that share a coupon
 * with the ticket, or test the coupons themselves when no booking is given.
 */
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Itinerary (air)", Order = 1)]
public class FlightCondition : GdsBookingCondition
{
  #region vars
  private static readonly object RegexLock = new();
  /// <summary>
  /// Volatile so the unlocked read in FlightTestRegex sees a fully built instance.
  /// </summary>
  private static volatile Regex _flightTestRegex;
  /// <summary>
  /// Parsed masks; the Flights getter rebuilds its text from this list, so unparsable parts are not
  /// shown.
  /// </summary>
  private readonly List<FlightTest> _flightTestList = new();
  /// <summary>
  /// Set when any part of the last Flights value failed to parse.
  /// </summary>
  private bool _hasErrors;
  #endregion

  #region constructors and destructors
  public FlightCondition() : base("Itinerary", false)
  {
  }
  #endregion

  #region  public static properties
  /// <summary>
  /// The first check skips the lock once the regex exists; the second check inside the lock stops
  /// two racing threads from each building one. The lookahead keeps two leading digits from being
  /// read as a carrier, so "1234" is flight 1234 with no carrier, while "LH100-200" gives carrier
  /// LH, flight 100, range 200.
  /// </summary>
  public static Regex FlightTestRegex
  {
    get
    {
      if (_flightTestRegex != null)
        return _flightTestRegex;
      lock (RegexLock)
        if (_flightTestRegex == null)
          _flightTestRegex = new Regex(@"(?<carrier>(?!\d{2})\w{2})?(?<flight>\d{1,4})(?:-(?<range>\d{1,4}))?", RegexOptions.Compiled | RegexOptions.CultureInvariant);
      return _flightTestRegex;
    }
  }

  #endregion

  #region public properties
  [DataMember]
  [Similar]
  public string Flights
  {
    get
    {
      // Returns null rather than an empty string when there are no masks.
      if (_flightTestList.Count != 0)
        return String.Join(", ", _flightTestList.Select(t => t.ToString()));
      return null;
    }
    set
    {
      // Both fields are reset first, so each assignment replaces earlier masks and errors instead
      // of adding to them.
      _hasErrors = false;
      _flightTestList.Clear();
      if (!String.IsNullOrWhiteSpace(value))
      {
        // Each part is parsed on its own; a failing part is dropped and flagged while the valid
        // parts are still kept.
        var parts = value.SplitToArray();
        foreach (var rs in parts)
        {
          var flightTest = FlightTest.Parse(rs);
          if (flightTest != null)
            _flightTestList.Add(flightTest);
          else
            _hasErrors = true;
        }
      }
    }
  }
  #endregion

  #region private methods
  /// <summary>
  /// Prefers the booking's flight segments and falls back to the snapshot, recording a history item
  /// only when the snapshot has any; the result is never null.
  /// </summary>
  private IFlightSegment[] GetFlightSegments(DataContext context, GdsBooking book)
  {
    var flightSegments = book.GetAllFlightSegments(context).ToArray();
    if (flightSegments.Length != 0)
      return flightSegments;

    flightSegments = book.Snapshot?.Segments?.ToArray();
    if (book.Snapshot?.Segments?.Length > 0)
      HistoryItemFlightConditionSnapshotSegments.Record(context, this, book.Snapshot.Segments);

    return flightSegments ?? Array.Empty<IFlightSegment>();
  }

  protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
  {
    IFlightSegment[] fss;
    if (restrictions is not { } || !restrictions.Any(x => x is FlightSegmentsRestriction))
    {
      fss = GetFlightSegments(context, book);
    }
    else
    {
      // Only the first FlightSegmentsRestriction is applied; any others are ignored.
      var fsr = restrictions.OfType<FlightSegmentsRestriction>().First();
      fss = fsr.ApplyToFlightSegments(GetFlightSegments(context, book));
    }
    // A test matches if its carrier is unset or equal and the number is in the inclusive range,
    // e.g. LH100-200 accepts LH150, or equals Flight exactly when there is no range. A
    // non-numeric FlightNumber never matches.
    return Task.FromResult(TrueFalse(fss is { } && fss.Any(s => _flightTestList.Any(t =>
      (t.Carrier == null || t.Carrier == s.MarketingCarrierCode) && int.TryParse(s.FlightNumber, out var fn) &&
      (t.Range.HasValue && t.Flight <= fn && fn <= t.Range.Value || !t.Range.HasValue && t.Flight == fn)))));
  }

  /// <summary>
  /// Uses the same mask rule as the booking check. With a booking, segments are kept only if some
  /// ticket coupon is the same segment; without one, each coupon's carrier and flight number are
  /// tested directly.
  /// </summary>
  protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
  {
    if (book != null)
    {
      IFlightSegment[] fss;
      if (restrictions is not { } || !restrictions.Any(x => x is FlightSegmentsRestriction))
      {
        fss = GetFlightSegments(context, book);
      }
      else
      {
        var fsr = restrictions.OfType<FlightSegmentsRestriction>().First();
        fss = fsr.ApplyToFlightSegments(GetFlightSegments(context, book));
      }
      fss = fss.Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();

      return Task.FromResult(TrueFalse(fss.Any(s => _flightTestList.Any(t =>
        (t.Carrier == null || t.Carrier == s.MarketingCarrierCode) && int.TryParse(s.FlightNumber, out var fn) &&
        (t.Range.HasValue && t.Flight <= fn && fn <= t.Range.Value || !t.Range.HasValue && t.Flight == fn)))));
    }

    // Coupon fields replace segment fields: CarrierCode for the carrier, FlightNo for the number,
    // which must also parse as an integer.
    return Task.FromResult(TrueFalse(tkt.Coupons.Any(cpn => _flightTestList.Any(t =>
      (t.Carrier == null || t.Carrier == cpn.CarrierCode) && int.TryParse(cpn.FlightNo, out var fn) &&
      (t.Range.HasValue && t.Flight <= fn && fn <= t.Range.Value || !t.Range.HasValue && t.Flight == fn)))));
  }

  public override bool HasProperties => true;

  public override string DisplayName
  {
    get
    {
      // The mask count selects the localized title for none, one or many, and the normalized
      // Flights text fills it in.
      if (_flightTestList.Count == 0)
        return GlobalStrings.ConditionTitle_Flight_Base;
      if (_flightTestList.Count == 1)
        return string.Format(GlobalStrings.ConditionTitle_Flight_One, Flights);
      return string.Format(GlobalStrings.ConditionTitle_Flight_Many, Flights);
    }
  }

  public override string Description => "Allows to check if the PNR contains a flight with the specified number.";

  protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
  {
    await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);
    // Both errors can appear together: for "ABC" nothing parses, so the list is empty and the
    // syntax flag is set.
    if (_flightTestList.Count == 0)
      Error.AddError(GlobalStrings.ConditionError_Flight_NotSpecified);
    if (_hasErrors)
      Error.AddError(GlobalStrings.ConditionError_Flight_SyntaxError);
  }

  public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
  {
    base.TraceCheck(context, traceCheckData, tracingStep);
    TraceCheckForSegmentCancellation(traceCheckData, Error, DisplayName, "HK");
  }
  #endregion

  #region Implementation of IIndexedStringValue
  public override string ToString()
  {
    return $@"""{DisplayName}"" FlightMasks={Flights}";
  }
  #endregion

  /// <summary>
  /// One mask: a null Carrier matches any carrier, and Range, when present, is the inclusive upper
  /// bound of the flight number.
  /// </summary>
  public class FlightTest
  {
    #region vars
    public string Carrier;
    public int Flight;
    public int? Range;
    #endregion

    #region public methods

    public override string ToString()
    {
      if (Range.HasValue)
        return $@"{Carrier}{Flight}-{Range.Value}";

      return $@"{Carrier}{Flight}";
    }

    /// <summary>
    /// Returns null for blank or non-matching text, and the caller treats null as a syntax error.
    /// \d also matches non-ASCII digits, which int.Parse rejects; the catch turns that exception
    /// into null too.
    /// </summary>
    public static FlightTest Parse(string value)
    {
      if (!String.IsNullOrWhiteSpace(value))
      {
        try
        {
          var match = FlightTestRegex.Match(value);
          if (match.Success)
          {
            var t = new FlightTest();
            if (match.Groups["carrier"].Success)
            {
              t.Carrier = match.Groups["carrier"].Value;
            }
            // The flight group is required by the pattern, so it is always present on a successful
            // match.
            t.Flight = int.Parse(match.Groups["flight"].Value);
            if (match.Groups["range"].Success)
            {
              t.Range = int.Parse(match.Groups["range"].Value);
            }
            return t;
          }
        }
        catch
        {
          // ignored
        }
      }
      return null;
    }
    #endregion
  }
}
