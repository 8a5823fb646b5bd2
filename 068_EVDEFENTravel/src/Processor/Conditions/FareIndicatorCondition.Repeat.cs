/*
 * Decides whether a GDS booking's latest price quotes carry the public or the private fare
 * indicator, checked against every quote or against at least one. The quotes come from the
 * booking, and each run records one history event: one event for the case with no quotes, another
 * with both the full and the filtered quote lists and the result. When no quotes exist,
 * NoPqBehaviour alone decides the outcome, and no indicator test runs.
 */
using BrivoLio;
using BelbeRix.Lib;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions;

[ConditionGroup(Group = "Fare", Order = 10)]
public class FareIndicatorCondition : GdsBookingCondition
{
  #region constructors and destructors
  public FareIndicatorCondition() : base("Fare", false)
  {
  }
  #endregion

  #region public properties
  /// <summary>
  /// The four texts cover every combination of ForAll and IsPublic.
  /// </summary>
  public override string DisplayName =>
    ForAll ?
      IsPublic ?
        "All fare guaranteed indicators are Public." :
        "All fare guaranteed indicators are Private." :
      IsPublic ?
        "At least one fare guaranteed indicator is Public." :
        "At least one fare guaranteed indicator is Private.";

  public override string NameOfBlock => "Fare indicator";

  public override string Description => "The condition is check if all or any segments have specified classes.";
  public override bool HasProperties => true;

  /// <summary>
  /// True requires every quote to match; false requires at least one.
  /// </summary>
  [Similar] public bool ForAll { get; set; }
  [Similar] public bool IsPublic { get; set; }
  /// <summary>
  /// Used only when the booking has no latest quotes.
  /// </summary>
  [Similar] public AmbiguousBehaviourEnum NoPqBehaviour { get; set; }
  #endregion

  #region public and private methods

  protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
  {
    var lastPqs = book.GetLastPQs(context, asDeferred: false);
    if (lastPqs.Length == 0)
    {
      // The event is recorded before branching, so the Fatal case can attach it to the exception
      // it throws.
      HistoryEvent? historyEvent = HistoryItemFareIndicatorConditionNoPqs.Record(context, session, this, book.GdsType);
      switch (NoPqBehaviour)
      {
        case AmbiguousBehaviourEnum.Ok: return True;
        case AmbiguousBehaviourEnum.Fail: return False;
        case AmbiguousBehaviourEnum.Fatal: throw new FatalFunctionCallException(DisplayName, "No " + DataFabric.Gds.GdsSession.PqName(book.GdsType) + "s.", historyEvent);
        // Any enum value outside the three handled members throws instead of choosing a result.
        default: throw new ArgumentOutOfRangeException();
      }
    }

    // A quote matches only when its IsPrivate equals the opposite of IsPublic; a flag that is
    // neither true nor false matches in neither mode.
    var filtered = lastPqs.Where(x => IsPublic && x.IsPrivate == false || !IsPublic && x.IsPrivate == true).ToArray();
    // Example: three quotes, two public, IsPublic set: ForAll gives 2 != 3, false; any-mode gives
    // 2 != 0, true.
    var result = ForAll ? filtered.Length == lastPqs.Length : filtered.Length != 0;
    HistoryItemFareIndicatorConditionFilteredPqs.Record(context, session, this, book.GdsType, lastPqs, filtered, result);
    return TrueFalse(result);
  }
  #endregion
}
