using System.Linq;
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// Two halves of a booking split, each with its own segments and passenger types; JSON binds
/// through this constructor.
/// </summary>
public class GdsNeedSplit {
  [JsonConstructor]
  public GdsNeedSplit(
    GdsSplitSegment[] partA, 
    string partAPaxType,
    GdsSplitSegment[] partB,
    string partBPaxType)
  {
    PartA = partA;
    PartB = partB;
    PartAPaxType = partAPaxType;
    PartBPaxType = partBPaxType;
  }

  public GdsSplitSegment[] PartA { get; }
  public GdsSplitSegment[] PartB { get; }

  public string PartAPaxType { get; set; }
  public string PartBPaxType { get; set; }

  public bool IsPossible
  {
    get {
      // Если в PartX есть PaxType и к нему добавился IF, 
      // то точно не удастся сохранить бронь (а если бронь была сохранена на ADT, то это не страшно).
      // NOTE: нельзя менять тип на ADT, даже если есть дополнительные ADT, т.к. бронь перестанет
      // учитываться как ADT, это будут уже сегменты от ADT+INF. 
      // Это создаст проблемы в случае "wizard delete" и т.д.
      if (!string.IsNullOrWhiteSpace(PartAPaxType)) {
        // A part fails when its types include INF but no ADT. A blank type string never blocks the
        // split. Matching goes through PaxTypesComparer.Default.
        var pts = PartAPaxType.SplitToArray();
        if (pts.Any(x => PaxTypesComparer.Default.Equals("INF", x)) && 
            pts.All(x => !PaxTypesComparer.Default.Equals("ADT", x)))
          return false;
      }

      // Same rule as part A; both parts must pass for the split to be possible.
      if (!string.IsNullOrWhiteSpace(PartBPaxType)) {
        var pts = PartBPaxType.SplitToArray();
        if (pts.Any(x => PaxTypesComparer.Default.Equals("INF", x)) && 
            pts.All(x => !PaxTypesComparer.Default.Equals("ADT", x)))
          return false;
      }
        
      return true;
    }
  }
}

public class GdsSplitSegment {
  [JsonConstructor]
  public GdsSplitSegment(int? segmentNumber, string departure, string arrival, string rebookToClass) {
    SegmentNumber = segmentNumber;
    Departure = departure;
    Arrival = arrival;
    RebookToClass = rebookToClass;
  }

  /// <summary>
  /// The only settable segment member, and it may be null.
  /// </summary>
  public int? SegmentNumber { get; set; }

  public string Departure { get; }
  public string Arrival { get; }
  public string RebookToClass { get; }
}
