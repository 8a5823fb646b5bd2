using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.SegmentEvolution
{
    /// <summary>
    /// Read-only view of a segment's evolution chain, with lookup by node id.
    /// </summary>
    public class EvolutionGraph
    {
        /// <summary>
        /// Kept in constructor order; all lookups and orderings run over this list, so duplicates
        /// of an id stay here even though the map keeps only one.
        /// </summary>
        private readonly IReadOnlyList<SegmentNode> _nodes;
        private readonly Dictionary<string, SegmentNode> _nodeMap = new();

        public IReadOnlyList<SegmentNode> Nodes => _nodes;

        /// <summary>Active nodes that have no successors.</summary>
        public IReadOnlyList<SegmentNode> ActiveNodes =>
            _nodes.Where(n => n.IsActive && n.Children.Count == 0).ToList();

        public EvolutionGraph(IEnumerable<SegmentNode> nodes)
        {
            _nodes = nodes.ToList();
            foreach (var n in _nodes)
                _nodeMap[n.Id] = n;
        }

        /// <summary>
        /// Returns null for an unknown id instead of throwing.
        /// </summary>
        public SegmentNode GetNode(string id) => _nodeMap.TryGetValue(id, out var n) ? n : null;

        /// <summary>
        /// Finds the best matching node for a coupon by timing + status.
        ///
        /// Matching strategy (in priority order):
        /// 1. Among non-deleted nodes matching the coupon, those whose AppearedAt is not after LatestIssueUtc
        /// 2. If no time match, the earliest node with status HK, then the earliest with status TK
        /// 3. If still none, the earliest matching node
        /// </summary>
        public SegmentNode FindNodeForCoupon(Coupon coupon)
        {
            if (coupon == null) throw new ArgumentNullException(nameof(coupon));

            // Deleted nodes never compete, so null means no live node matches the coupon at all.
            var candidateNodes = _nodes.Where(n => !n.IsDeleted && coupon.MatchesSegment(n.Segment)).ToList();
            if (!candidateNodes.Any()) return null;

            // Step 1: time window match
            var timeMatches = candidateNodes.Where(n =>
                n.AppearedAt <= coupon.LatestIssueUtc).ToList();

            if (!timeMatches.Any())
            {
                // With no node appeared by LatestIssueUtc, a confirmed HK version wins over
                // time-limited TK, earliest first.
                var fallback = candidateNodes.OrderBy(n => n.AppearedAt).FirstOrDefault(x => x.Segment.NewStatus == "HK");
                if (fallback == null)
                {
                    fallback = candidateNodes.OrderBy(n => n.AppearedAt).FirstOrDefault(x => x.Segment.NewStatus == "TK");
                    // Last resort is simply the earliest live match, whatever its status.
                    fallback ??= candidateNodes.OrderBy(n => n.AppearedAt).FirstOrDefault();
                }

                return fallback;
            }

            // Step 2: among time-window candidates, prefer active nodes that were not
            // yet replaced by a child by the end of the issue window
            var preferred = timeMatches
                .Where(n => n.IsActive && !n.IsDeleted && !n.Children.Any(c => c.AppearedAt <= coupon.LatestIssueUtc))
                .OrderBy(n => n.AppearedAt)
                .ToList();

            // Only nodes with no child appearing by LatestIssueUtc count as current for the
            // coupon.
            if (preferred.Any())
            {
                // Return the node closest in time to the issue window start
                return preferred.OrderBy(n => Math.Abs((n.AppearedAt - coupon.EarliestIssueUtc).Ticks)).First();
            }

            // Fallback: return the most recently appeared node in the time window
            return timeMatches.OrderByDescending(n => n.AppearedAt).First();
        }
    }
}
