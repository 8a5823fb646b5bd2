/*
 * A node in a graph of segment versions, holding the segment, when it appeared, how it changed,
 * and lifecycle flags. Parent and child links are stored separately, so linking two nodes needs
 * both AddParent and AddChild. CollectLeaves walks down to the end nodes, and HasParent searches
 * all ancestors.
 */
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution;

public class SegmentNode
{
    private readonly List<SegmentNode> _parents = new();
    private readonly List<SegmentNode> _children = new();

    public SegmentNode(string id, GdsTinyFlightSegment segment,
        DateTime appearedAt, SegmentChangeEnum changeType, double segmentWeight)
    {
        Id = id;
        Segment = segment;
        AppearedAt = appearedAt;
        ChangeType = changeType;
        IsActive = SegmentComparer.IsActiveStatus(segment.Status);
        SegmentWeight = segmentWeight;
    }

    public string Id { get; }
    public GdsTinyFlightSegment Segment { get; }
    public double SegmentWeight { get; set; }
    public DateTime AppearedAt { get; }
    public SegmentChangeEnum ChangeType { get; }
    public bool IsActive { get; set; }
    public bool IsCancelled { get; set; }
    public bool IsDeleted { get; set; }
    public bool IsReplaced { get; set; }
    public bool IsFinalyDeleted { get; set; }
    public DateTime? CancelledAt { get; set; }
    public IReadOnlyList<SegmentNode> Parents => _parents;
    public IReadOnlyList<SegmentNode> Children => _children;
    public DateTime? DeletedAt { get; set; }

    public void AddParent(SegmentNode parent)
    {
        // Contains compares references, because this class does not override Equals, so adding the
        // same node twice keeps only one entry.
        if (!_parents.Contains(parent))
        {
            _parents.Add(parent);
        }
    }

    public void AddChild(SegmentNode child)
    {
        if (!_children.Contains(child))
        {
            _children.Add(child);
        }
    }

    /// <summary>
    ///     Getting all end nodes. This node should be considered Leaf and proceed in a search
    /// </summary>
    public SegmentNode[] CollectLeaves()
    {
        if (_children.Count == 0)
            return [this];
        // Distinct drops a leaf reached along two branches, as happens when two children share one
        // child.
        return _children.SelectMany(n => n.CollectLeaves()).Distinct().ToArray();
    }

    /// <summary>
    /// Searches all ancestors depth-first. Parent links must contain no cycle, because nothing
    /// records which nodes were already visited.
    /// </summary>
    public bool HasParent(SegmentNode node)
    {
        if (Parents.Count == 0)
            return false;

        if (Parents.Contains(node))
            return true;

        foreach (var parent in Parents)
        {
            if (parent.HasParent(node))
                return true;
        }

        return false;
    }
}
