using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution;

/// <summary>
/// Follows a coupon from its matching graph node down to the node(s) it currently belongs to,
/// recording each change as a step.
/// </summary>
public class CouponTracer
{
  private readonly EvolutionGraph _graph;
  private readonly ILogger? _logger;

  public CouponTracer(EvolutionGraph graph, ILogger? logger = null)
  {
    _graph = graph ?? throw new ArgumentNullException(nameof(graph));
    _logger = logger;
  }
  /// <summary>
  /// Traces a coupon through the segment evolution graph to find its current state
  /// </summary>
  /// <param name="coupon">The coupon to trace (created from original ticket)</param>
  /// <returns>Trace result containing the current node(s) and evolution history</returns>
  public CouponTraceResult Trace(Coupon coupon)
  {
    if (coupon == null)
      throw new ArgumentNullException(nameof(coupon));

    _logger?.LogInformation(
      "Tracing coupon {CouponNumber}: {Departure}→{Arrival} at {DepartureTime:yyyy-MM-dd HH:mm}, " +
      "Issue range: {Earliest:yyyy-MM-dd HH:mm} UTC to {Latest:yyyy-MM-dd HH:mm} UTC",
      coupon.CouponNumber, coupon.DepartureCode, coupon.ArrivalCode,
      coupon.DepartureDateTime, coupon.EarliestIssueUtc, coupon.LatestIssueUtc);

    // Phase 1: Find the starting segment node
    var startNode = _graph.FindNodeForCoupon(coupon);
    if (startNode == null)
    {
      return new CouponTraceResult
      {
        Coupon = coupon,
        IsFound = false,
        Reason = "No matching segment found"
      };
    }
    //Phase 2: Identify whether one of the coupon parents is actually a cancelled split node
    var cancelledSplitParent = startNode.Parents.FirstOrDefault(p =>
      p.IsCancelled && p.Children.Count(pc => pc.ChangeType != SegmentChangeEnum.Removed) > 1);

    if (cancelledSplitParent != null)
    {
      //Phase 3A: We descend to the children of the cancelled split node to determine which 
      //one the coupon belongs to (e.g. based on the exact issue date window)
      return TraceFromSplitParent(coupon, startNode, cancelledSplitParent);
    }
    else
    {
      //Phase 3B: Regular tracing (with no split node ancestor)
      return TraceFromStartNode(coupon, startNode);
    }
  }
  /// <summary>
  /// Gathers leaves under every child of the split parent, so the result can include branches
  /// beyond the coupon's own start node.
  /// </summary>
  private CouponTraceResult TraceFromSplitParent(Coupon coupon, SegmentNode startNode, SegmentNode splitParent)
  {
    var evolutionSteps = new List<EvolutionStep>();
    var visitedNodes = new HashSet<string>();
    
    // Marking the parent visited keeps the descent from walking back up into it.
    visitedNodes.Add(splitParent.Id);
    
    // Navigate all children of the split parent
    var leafNodes = new List<SegmentNode>();
    foreach (var child in splitParent.Children)
    {
      if (visitedNodes.Contains(child.Id)) continue;
      
      CollectLeafNodes(child, leafNodes, visitedNodes, evolutionSteps);
    }
    
    // Prefers live leaves; only when none remain are deleted leaves reported, so a fully cancelled
    // split still yields nodes.
    var currentNodes = leafNodes.Where(n => !n.IsDeleted && n.IsActive).Distinct().ToList();
    if (!currentNodes.Any())
      currentNodes = leafNodes.Where(n => n.IsDeleted).Distinct().ToList();
    
    return new CouponTraceResult
    {
      Coupon = coupon,
      IsFound = true,
      StartNode = startNode,
      CurrentNodes = currentNodes,
      EvolutionSteps = evolutionSteps,
      IsSplit = currentNodes.Count(n => n.ChangeType == SegmentChangeEnum.Added) > 1,
      IsActive = currentNodes.Any(n => n.IsActive),
      IsDeleted = currentNodes.All(n => n.IsDeleted),
      IsPartial = false
    };
  }
  private void CollectLeafNodes(SegmentNode node, List<SegmentNode> leafNodes, 
    HashSet<string> visited, List<EvolutionStep> steps)
  {
    // A node reached again through another parent is skipped, so shared descendants are collected
    // once.
    if (!visited.Add(node.Id)) return;
    
    if (!node.Children.Any())
    {
      leafNodes.Add(node);
      return;
    }
    
    // One step per (time, change type) group, so simultaneous changes of the same kind appear as a
    // single step.
    var grouped = node.Children.GroupBy(x => (x.AppearedAt, x.ChangeType));
    foreach (var group in grouped)
    {
      steps.Add(EvolutionStep.FromNodes(node, group.ToArray(), group.Key.AppearedAt, group.Key.ChangeType, 
        node.Children.Count > 1));
    }
    
    foreach (var child in node.Children)
    {
      CollectLeafNodes(child, leafNodes, visited, steps);
    }
  }

  /// <summary>
  /// Traces a coupon through the segment evolution graph to find its current state
  /// </summary>
  private CouponTraceResult TraceFromStartNode(Coupon coupon, SegmentNode startNode)
  {
    var evolutionSteps = new List<EvolutionStep>();
    var traceResult = TraceNode(startNode, evolutionSteps, new HashSet<string>());

    return new CouponTraceResult
    {
      Coupon = coupon,
      IsFound = true,
      StartNode = startNode,
      CurrentNodes = traceResult.CurrentNodes,
      EvolutionSteps = evolutionSteps,
      IsSplit = traceResult.IsSplit,
      IsActive = traceResult.CurrentNodes.All(n => n.IsActive && !n.IsDeleted),
      IsDeleted = traceResult.CurrentNodes.All(n => n.IsDeleted),
      IsPartial = traceResult.IsPartial
    };
  }

  /// <summary>
  /// Recursively traces evolution from a node, returning all current leaf nodes
  /// </summary>
  private TraceResult TraceNode(SegmentNode node, List<EvolutionStep> evolutionSteps, HashSet<string> visitedNodes)
  {
    // Check for circular references
    if (visitedNodes.Contains(node.Id))
    {
      _logger?.LogWarning("Circular reference detected at node {NodeId}", node.Id);
      return new TraceResult { CurrentNodes = new[] { node }, IsSplit = false, IsPartial = true };
    }

    visitedNodes.Add(node.Id);

    // If no children, this is the current state
    if (!node.Children.Any())
    {
      return new TraceResult { CurrentNodes = new[] { node }, IsSplit = false, IsPartial = false };
    }

    var children = node.Children.ToList();

    if (children.Count == 1)
    {
      // Single transition - track evolution step and continue
      var child = children.First();
      evolutionSteps.Add(EvolutionStep.FromNodes(node, [child], child.AppearedAt, child.ChangeType));
      return TraceNode(child, evolutionSteps, visitedNodes);
    }
    else
    {
      // Multiple children - handle splits
      var isSplit = children.Count(n => n.ChangeType == SegmentChangeEnum.Added) > 1;
      evolutionSteps.Add(EvolutionStep.FromNodes(node, children.ToArray(), 
        children.Min(c => c.AppearedAt), 
        SegmentChangeEnum.Changed, 
        isSplit:  isSplit));

      var allCurrentNodes = new List<SegmentNode>();
      var allSteps = new List<EvolutionStep>();
      var hasPartialResults = false;

      foreach (var child in children)
      {
        var childSteps = new List<EvolutionStep>();
        // Pass a copy of visited nodes to each branch to prevent cross-contamination
        var branchVisitedNodes = new HashSet<string>(visitedNodes);
        var childResult = TraceNode(child, childSteps, branchVisitedNodes);
        
        allCurrentNodes.AddRange(childResult.CurrentNodes);
        allSteps.AddRange(childSteps);
        
        if (childResult.IsPartial)
        {
          hasPartialResults = true;
        }
      }

      // Branch steps are appended after the fork step in child order, not merged by time.
      evolutionSteps.AddRange(allSteps);

      return new TraceResult
      {
        CurrentNodes = allCurrentNodes.Distinct().ToList(),
        IsSplit = isSplit,
        IsPartial = hasPartialResults
      };
    }
  }

  private class TraceResult
  {
    public IReadOnlyList<SegmentNode> CurrentNodes { get; set; } = Array.Empty<SegmentNode>();
    public bool IsSplit { get; set; }
    public bool IsPartial { get; set; }
  }
}
