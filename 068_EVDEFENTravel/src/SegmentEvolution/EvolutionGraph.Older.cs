/*
 * Holds the nodes of a segment-change graph. Each SegmentNode wraps one flight segment as it
 * appeared in a history record, together with its change type, status flags and links to earlier
 * nodes (Parents) and later nodes (Children). EvolutionGraph takes a finished set of nodes and
 * works out its leaves and root once, when it is constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution
{
    /// <summary>
    /// Представляет узел графа эволюции сегментов
    /// </summary>
    public class SegmentNode
    {
        /// <summary>
        /// Identity comes from Copy and the segment's text. Two nodes over the same segment with
        /// the same Copy therefore share an Id, and AddChild, AddParent and the builder's
        /// dictionary of live nodes all treat them as the same node.
        /// </summary>
        public string Id => Copy + Segment.ToHumanString(true);
        public GdsTinyFlightSegment Segment { get; set; }
        public DateTime AppearedAt { get; set; }
        public SegmentChangeEnum ChangeType { get; set; }
        public List<SegmentNode> Parents { get; set; } = new List<SegmentNode>();
        public List<SegmentNode> Children { get; set; } = new List<SegmentNode>();
        public double SegmentWeight { get; set; } = 0;
        public bool IsActive { get; set; }
        public bool IsCancelled { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsReplaced { get; set; }
        public bool IsFinalyDeleted { get; set; }
        public DateTime? CancelledAt { get; set; }
        public DateTime? DeletedAt { get; set; }
        public int Copy { get; set; } = 0;
        public SegmentNode(string id, GdsTinyFlightSegment segment, DateTime appearedAt, SegmentChangeEnum changeType, double weight)
        {
            Segment = segment;
            AppearedAt = appearedAt;
            ChangeType = changeType;
            SegmentWeight = weight;
            // Only an Added change starts out active; the builder sets IsActive again after
            // construction, based on the segment's status.
            IsActive = changeType == SegmentChangeEnum.Added;
        }

        public void AddChild(SegmentNode child)
        {
            if (child == null || Children.Any(c => c.Id == child.Id)) return;

            Children.Add(child);
        }

        public void AddParent(SegmentNode parent)
        {
            if (parent == null || Parents.Any(p => p.Id == parent.Id)) return;

            Parents.Add(parent);
        }
    }

    public class EvolutionGraph
    {
        public List<SegmentNode> Nodes { get; }
        public List<SegmentNode> LeafNodes { get; private set; } = new();
        public SegmentNode? RootNode { get; private set; }

        public EvolutionGraph(IEnumerable<SegmentNode> nodes)
        {
            // ToList puts the nodes into a new list, so leaves and root reflect the links as they
            // stand now and are not recomputed when links change later.
            Nodes = nodes.ToList();
            CalculateLeaves();
        }

        private void CalculateLeaves()
        {
            if (Nodes.Count == 0)
            {
                LeafNodes = new List<SegmentNode>();
                RootNode = null;
                return;
            }

            LeafNodes = Nodes.Where(n => n.Children.Count == 0).ToList();

            // Root is the first parentless node in list order, or null when every node has a
            // parent; if several nodes have no parent, only the first is returned.
            RootNode = Nodes.FirstOrDefault(n => n.Parents.Count == 0);
        }
    }
}
