using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;
using NodaTime;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution
{
    /// <summary>
    /// Traces a coupon through the evolution graph to determine its current state
    /// </summary>
    public class CouponTracer
    {
        private readonly EvolutionGraph _graph;
        private readonly ILogger _logger;

        /// <summary>
        /// The logger is optional, and every log call is null-conditional.
        /// </summary>
        public CouponTracer(EvolutionGraph graph, ILogger logger = null)
        {
            _graph = graph ?? throw new ArgumentNullException(nameof(graph));
            _logger = logger;
        }

        /// <summary>
        /// Trace a coupon through the graph to find its current state(s)
        /// </summary>
        public CouponTraceResult Trace(Coupon coupon)
        {
            if (coupon == null) throw new ArgumentNullException(nameof(coupon));

            _logger?.LogInformation("Tracing coupon {CouponNumber}: {Departure}→{Arrival} at {DepartureTime:yyyy-MM-dd HH:mm}, " +
                "Issue range: {Earliest:yyyy-MM-dd HH:mm} UTC to {Latest:yyyy-MM-dd HH:mm} UTC",
                coupon.CouponNumber, coupon.DepartureCode, coupon.ArrivalCode, coupon.DepartureDateTime,
                coupon.EarliestIssueUtc, coupon.LatestIssueUtc);

            // Find the starting node
            SegmentNode startNode = _graph.FindNodeForCoupon(coupon);

            // With no start node, only Coupon, IsFound and Reason are set, and the other fields
            // keep their defaults.
            if (startNode == null)
            {
                return new CouponTraceResult
                {
                    Coupon = coupon,
                    IsFound = false,
                    Reason = "No matching segment found"
                };
            }

            // Check if this coupon was part of a split
            // We need to look at parents, not the current node's children
            var splitParent = startNode.Parents.FirstOrDefault(p => p.IsCancelled && p.Children.Count(pc => pc.ChangeType != SegmentChangeEnum.Original) > 1);
            
            // A split is a cancelled parent with more than one child that actually changed
            // (ChangeType not None). Only the first such parent is used.
            if (splitParent != null)
            {
                // This specific coupon was part of a split
                return TraceFromSplitParent(coupon, startNode, splitParent);
            }
            else
            {
                // Normal trace - follow the graph from the starting node
                return TraceFromStartNode(coupon, startNode);
            }
        }

        /// <summary>
        /// Leaves are gathered from every child branch of the split parent, so CurrentNodes can
        /// include nodes reached through siblings of startNode.
        /// </summary>
        private CouponTraceResult TraceFromSplitParent(Coupon coupon, SegmentNode startNode, SegmentNode splitParent)
        {
            var steps = new List<EvolutionStep>();

            // Find all nodes that are descendants of the split parent
            var visited = new HashSet<string>();
            // The parent is marked visited so that a child linking back to it is not descended
            // into.
            visited.Add(splitParent.Id);

            var leafNodes = new List<SegmentNode>();

            // For each child of the split parent
            foreach (var child in splitParent.Children)
            {
                // Skip if this child has already been visited
                if (visited.Contains(child.Id)) continue;
                
                // Collect leaf nodes from this branch
                CollectLeafNodes(child, leafNodes, visited, steps);
            }

            // Active, non-deleted leaves win, and deleted leaves are the fallback. If neither
            // exists the list is empty, so IsActive is false and IsDeleted is true, because All
            // holds on an empty list.
            var currentNodes = leafNodes.Where(n => !n.IsDeleted && n.IsActive).Distinct().ToList();
            if (!currentNodes.Any())
                currentNodes = leafNodes.Where(n => n.IsDeleted).Distinct().ToList();
            
            return new CouponTraceResult
            {
                Coupon = coupon,
                IsFound = true,
                StartNode = startNode,
                CurrentNodes = currentNodes,
                EvolutionSteps = steps,
                IsSplit = currentNodes.Count(n => n.ChangeType == SegmentChangeEnum.Added) > 1,
                IsActive = currentNodes.Any(n => n.IsActive),
                IsDeleted = currentNodes.All(n => n.IsDeleted),
                IsPartial = false
            };
        }

        /// <summary>
        /// One visited set is shared across all branches. A node reachable from two branches is
        /// collected, and its steps recorded, only once.
        /// </summary>
        private void CollectLeafNodes(SegmentNode node, List<SegmentNode> leafNodes, HashSet<string> visited, List<EvolutionStep> steps)
        {
            if (!visited.Add(node.Id)) return;
            
            if (!node.Children.Any())
            {
                // Leaf node - this is where this coupon ends up
                leafNodes.Add(node);
            }
            else
            {
                // Has children - find all leaf nodes
                // Group children by appeared time AND change type to identify splits
                var childGroups = node.Children.GroupBy(x => (x.AppearedAt, x.ChangeType));
                
                // Children with one step per (AppearedAt, ChangeType) pair: two Added at the same
                // time plus one Deleted give two steps. The split flag means the node has more
                // than one child in total.
                foreach (var childGroup in childGroups)
                {
                    steps.Add(EvolutionStep.FromNodes(node, childGroup.ToArray(), childGroup.Key.AppearedAt, childGroup.Key.ChangeType, node.Children.Count > 1));
                }
                
                foreach (var child in node.Children)
                {
                    CollectLeafNodes(child, leafNodes, visited, steps);
                }
            }
        }

        private CouponTraceResult TraceFromStartNode(Coupon coupon, SegmentNode startNode)
        {
            var steps = new List<EvolutionStep>();
            var result = TraceNode(startNode, steps, new HashSet<string>());

            // IsActive here needs every current node to be active and not deleted, which is
            // stricter than the Any used on the split path.
            return new CouponTraceResult
            {
                Coupon = coupon,
                IsFound = true,
                StartNode = startNode,
                CurrentNodes = result.CurrentNodes,
                EvolutionSteps = steps,
                IsSplit = result.IsSplit,
                IsActive = result.CurrentNodes.All(n => n.IsActive && !n.IsDeleted),
                IsDeleted = result.CurrentNodes.All(n => n.IsDeleted),
                IsPartial = result.IsPartial
            };
        }

        private class TraceResult
        {
            public IReadOnlyList<SegmentNode> CurrentNodes { get; set; } = Array.Empty<SegmentNode>();
            public bool IsSplit { get; set; }
            public bool IsPartial { get; set; }
        }

        private TraceResult TraceNode(SegmentNode node, List<EvolutionStep> evolutionSteps, HashSet<string> visitedNodes)
        {
            // A node seen again on this path is treated as a leaf and flagged partial, so the
            // recursion ends.
            if (visitedNodes.Contains(node.Id))
            {
                _logger?.LogWarning("Circular reference detected at node {NodeId}", node.Id);
                return new TraceResult { CurrentNodes = new[] { node }, IsSplit = false, IsPartial = true };
            }
            
            visitedNodes.Add(node.Id);

            if (!node.Children.Any())
            {
                // Leaf node - this is the end of this branch
                return new TraceResult { CurrentNodes = new[] { node }, IsSplit = false, IsPartial = false };
            }

            // Check if this node has multiple children (split parent)
            var children = node.Children.ToList();
            
            // A single child shares the visited set, and recursion depth grows with the length of
            // the chain.
            if (children.Count == 1)
            {
                // Normal evolution - single path
                var child = children.First();

                // Record the evolution step
                evolutionSteps.Add(EvolutionStep.FromNodes(node, new[] { child }, child.AppearedAt, child.ChangeType, false));

                // Continue tracing
                return TraceNode(child, evolutionSteps, visitedNodes);
            }
            else
            {
                // This is a split parent - trace ALL children
                
                // Record split step
                var isSplit = children.Count(n => n.ChangeType == SegmentChangeEnum.Added) > 1;
                evolutionSteps.Add(EvolutionStep.FromNodes(node, children.ToArray(), children.Min(c => c.AppearedAt), SegmentChangeEnum.Changed, isSplit));

                // The split step is stamped with the earliest child time and always uses Changed,
                // whatever the children's own types.
                var allLeafNodes = new List<SegmentNode>();
                var allChildSteps = new List<EvolutionStep>();
                bool anyPartial = false;

                foreach (var child in children)
                {
                    // Create separate evolution steps AND visited set for each branch
                    var branchSteps = new List<EvolutionStep>();
                    // Each branch gets its own copy of the visited set. A node reached by two
                    // branches is then traced in both, and only a cycle within one branch is
                    // flagged partial.
                    var branchVisitedNodes = new HashSet<string>(visitedNodes); // Copy visited set for each branch
                    var childResult = TraceNode(child, branchSteps, branchVisitedNodes);
                    allLeafNodes.AddRange(childResult.CurrentNodes);
                    allChildSteps.AddRange(branchSteps);
                    
                    if (childResult.IsPartial)
                    {
                        anyPartial = true;
                    }
                }
                
                // Add all the child steps to the main evolution steps list
                evolutionSteps.AddRange(allChildSteps);

                return new TraceResult 
                { 
                    CurrentNodes = allLeafNodes.Distinct().ToList(),
                    IsSplit = isSplit,
                    IsPartial = anyPartial
                };
            }
        }
    }
}
