using System.Collections.Generic;
using System.Linq;
using System.Text;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using System;
using System.Globalization;

namespace EVDEFEN.Travel.SegmentEvolution;

/// <summary>
/// Result of tracing a coupon through the segment evolution graph
/// </summary>
public class CouponTraceResult
{
  /// <summary>
  /// The coupon that was traced
  /// </summary>
  public Coupon Coupon { get; init; }

  /// <summary>
  /// Whether the coupon was found in the evolution graph
  /// </summary>
  public bool IsFound { get; init; }

  /// <summary>
  /// Reason why the coupon was not found (if IsFound is false)
  /// </summary>
  public string? Reason { get; init; }

  /// <summary>
  /// The initial segment node where this coupon was first identified
  /// </summary>
  public SegmentNode? StartNode { get; init; }

  /// <summary>
  /// Current state node(s) of the coupon (may be multiple if split)
  /// </summary>
  public IReadOnlyList<SegmentNode> CurrentNodes { get; init; } = Array.Empty<SegmentNode>();

  /// <summary>
  /// Complete evolution path from start to current state
  /// </summary>
  public IReadOnlyList<EvolutionStep> EvolutionSteps { get; init; } = Array.Empty<EvolutionStep>();

  /// <summary>
  /// Whether this coupon's segment was split into multiple segments
  /// </summary>
  public bool IsSplit { get; init; }

  /// <summary>
  /// Whether any of the current nodes are still active
  /// </summary>
  public bool IsActive { get; init; }

  /// <summary>
  /// Whether all current nodes are deleted/cancelled
  /// </summary>
  public bool IsDeleted { get; init; }

  /// <summary>
  /// Whether the trace encountered circular references
  /// </summary>
  public bool IsPartial { get; init; }

  /// <summary>
  /// Human-readable summary of the trace result
  /// </summary>
  public string Summary => BuildSummary();

  /// <summary>
  /// Order matters: not-found, partial, deleted and inactive take precedence, so a split is
  /// reported only when every current node is active.
  /// </summary>
  private string BuildSummary()
  {
    if (!IsFound)
    {
      // Coupon must be set even for not-found results, otherwise this throws.
      return $"Coupon {Coupon.CouponNumber}: NOT FOUND - {Reason}";
    }

    if (IsPartial)
    {
      return $"Coupon {Coupon.CouponNumber}: PARTIAL TRACE - Circular reference detected";
    }

    if (IsDeleted)
    {
      return $"Coupon {Coupon.CouponNumber}: DELETED - {CurrentNodes.Count} segment(s) removed";
    }

    if (!IsActive)
    {
      return $"Coupon {Coupon.CouponNumber}: INACTIVE - {CurrentNodes.Count} segment(s) not active";
    }

    if (IsSplit)
    {
      // The flight number is right-aligned to width 4, e.g. carrier XX with 12 gives "XX  12".
      var segments = string.Join(", ", CurrentNodes.Select(s =>
        $"{s.Segment.MarketingCarrierCode}{s.Segment.FlightNumber,4} {s.Segment.DepartureCode}{s.Segment.ArrivalCode} {s.Segment.DepartureDateTime.ToString("ddMMM HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant()}"));
      return $"Coupon {Coupon.CouponNumber}: SPLIT into {CurrentNodes.Count} segments: {segments}";
    }

    // Reached for an unsplit active trace; several active nodes are joined with " + ".
    var activeNode = CurrentNodes.Where(n => n.IsActive).ToArray();
    if (activeNode.Length > 0)
    {
      var segments = string.Join(" + ", activeNode.Select(s =>
        $"{s.Segment.MarketingCarrierCode}{s.Segment.FlightNumber,4} {s.Segment.DepartureCode}{s.Segment.ArrivalCode} {s.Segment.DepartureDateTime.ToString("ddMMM HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant()}"));
      return $"Coupon {Coupon.CouponNumber}: {segments}";
    }

    // Reached only when no current node is active although IsActive was set, e.g. an empty node
    // list.
    return $"Coupon {Coupon.CouponNumber}: Unknown state";
  }

  /// <summary>
  /// Gets detailed debug information about the trace result
  /// </summary>
  public string GeDebugInfo()
  {
    var sb = new StringBuilder();

    sb.AppendLine("=== Coupon Trace ===");
    sb.AppendLine(
      $"Coupon: {Coupon.CouponNumber} {Coupon.MarketingCarrierCode}{Coupon.FlightNumber,4} {Coupon.DepartureCode}{Coupon.ArrivalCode} {Coupon.ReservationClassCode} {Coupon.DepartureDateTime.ToString("ddMMM HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant()}");
    sb.AppendLine($"IsFound: {IsFound}");
    sb.AppendLine($"IsActive: {IsActive}");
    sb.AppendLine($"IsDeleted: {IsDeleted}");
    sb.AppendLine($"IsSplit: {IsSplit}");
    sb.AppendLine($"IsPartial: {IsPartial}");
    sb.AppendLine($"Reason: {Reason ?? "null"}");
    sb.AppendLine($"Summary: {Summary}");
    sb.AppendLine();

    if (StartNode != null)
    {
      sb.AppendLine($"StartNode: {FormatNodeShort(StartNode)}");

      sb.AppendLine("  Parents chain:");
      var current = StartNode;
      var visited = new HashSet<SegmentNode> { current };
      // Follows only the first parent at each level, so with several parents just one ancestry
      // line is shown.
      while (current.Parents.Any())
      {
        current = current.Parents.First();
        if (!visited.Add(current)) break;
        sb.AppendLine($"    ← {FormatNodeShort(current)}");
      }
    }

    sb.AppendLine();
    sb.AppendLine($"CurrentNodes ({CurrentNodes.Count}):");
    foreach (var node in CurrentNodes)
    {
      sb.AppendLine(
        $"  {(node.IsActive ? "[A]" : "[ ]")} {(node.IsDeleted ? "[D]" : "[ ]")} " +
        $"{node.Segment.MarketingCarrierCode}{node.Segment.FlightNumber,4} " +
        $"{node.Segment.DepartureCode}{node.Segment.ArrivalCode} " +
        $"{node.Segment.ReservationClassCode} {node.Segment.DepartureDateTime.ToString("ddMMM HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant()} " +
        $"S:{node.Segment.Status} N:{node.Segment.NewStatus} O:{node.Segment.OldStatus}");
    }

    sb.AppendLine();
    sb.AppendLine($"EvolutionSteps ({EvolutionSteps.Count}):");
    foreach (var step in EvolutionSteps)
    {
      sb.AppendLine(step.GetDescription());
    }

    return sb.ToString();
  }

  private static string FormatNodeShort(SegmentNode node)
  {
    if (node == null) return "(null)";
    var seg = node.Segment;
    return $"{node.Id} {seg.MarketingCarrierCode}{seg.FlightNumber,4} {seg.DepartureCode}{seg.ArrivalCode} {seg.ReservationClassCode} {seg.DepartureDateTime.ToString("ddMMM HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant()} S:{seg.Status}";
  }

  /// <summary>
  /// Gets a chronological narrative of the coupon's evolution
  /// </summary>
  public string GetEvolutionDigest()
  {
    if (!IsFound)
      return $"Coupon {Coupon.CouponNumber}: {Reason ?? "Not found"}";

    // Without steps the coupon never changed, so the summary alone describes it.
    if (!EvolutionSteps.Any())
      return $"Coupon {Coupon.CouponNumber}: No changes — {Summary}";

    var sb = new StringBuilder();
    sb.AppendLine(
      $"Evolution of Coupon {Coupon.CouponNumber}: {Coupon.MarketingCarrierCode}{Coupon.FlightNumber,4} " +
      $"{Coupon.DepartureCode}{Coupon.ArrivalCode} {Coupon.ReservationClassCode} " +
      $"{Coupon.DepartureDateTime.ToString("ddMMM HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant()}");

    if (StartNode != null)
    {
      sb.AppendLine($"  Origin segment:  {FormatSegmentShort(StartNode.Segment)}");
    }

    if (CurrentNodes.Any())
    {
      sb.AppendLine("  Current state:");
      foreach (var node in CurrentNodes)
      {
        var status = node.IsActive ? "ACTIVE" : node.IsDeleted ? "DELETED" : "INACTIVE";
        sb.AppendLine($"    [{status}] {FormatSegmentShort(node.Segment)}");
      }
    }

    if (EvolutionSteps.Count > 0)
    {
      sb.AppendLine();

      for (var i = 0; i < EvolutionSteps.Count; i++)
      {
        var step = EvolutionSteps[i];
        // Step numbers are padded to two characters so lines stay aligned up to step 99.
        var stepNum = (i + 1).ToString().PadLeft(2);
        var changeLabel = step.IsSplit ? $"{step.ChangeType} [SPLIT]" : step.ChangeType.ToString();

        // Timestamps use British formatting regardless of the current culture.
        sb.AppendLine($"  Step {stepNum}: {step.Timestamp.ToSmartStringUtc(CultureInfo.GetCultureInfo("en-GB"))} — {changeLabel}");
        sb.AppendLine($"    {step.GetDescription()}");
      }

      sb.AppendLine();
    }

    sb.AppendLine($"  Result: {Summary}");
    return sb.ToString();
  }

  /// <summary>
  /// Shows NewStatus, the status after the change, unlike FormatNodeShort which shows Status.
  /// </summary>
  private static string FormatSegmentShort(GdsTinyFlightSegment seg)
  {
    return $"{seg.MarketingCarrierCode}{seg.FlightNumber,4} {seg.DepartureCode}{seg.ArrivalCode} " +
           $"{seg.ReservationClassCode} {seg.DepartureDateTime.ToString("ddMMM HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant()} " +
           $"[{seg.NewStatus}]";
  }
}
