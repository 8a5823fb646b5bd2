using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution;

/// <summary>
/// Represents a node in the segment evolution directed graph
/// Supports branching relationships from decat processing
/// </summary>
public class SegmentNode
{
    private readonly List<SegmentNode> _parents = new();
    private readonly List<SegmentNode> _children = new();
    
    public string Id { get; }
    public GdsTinyFlightSegment Segment { get; }
    public double SegmentWeight { get; set; }
    public DateTime AppearedAt { get; }
    public SegmentChangeEnum ChangeType { get; }
    public bool IsActive { get; set; }
    public bool IsCancelled { get; set; }
    public bool IsDeleted { get; set; }
    public bool IsReplaced { get; set; }
    public bool IsFinalyDeleted {get; set;}
    public DateTime? CancelledAt { get; set; }
    public IReadOnlyList<SegmentNode> Parents => _parents;
    public IReadOnlyList<SegmentNode> Children => _children;
    public DateTime? DeletedAt { get; set; }
    
    public SegmentNode(string id, GdsTinyFlightSegment segment, DateTime appearedAt, SegmentChangeEnum changeType, double segmentWeight)
    {
        Id = id;
        Segment = segment;
        AppearedAt = appearedAt;
        ChangeType = changeType;
        // IsActive is seeded from the segment's status when the node is built and can be
        // overwritten later through its setter.
        IsActive = SegmentComparer.IsActiveStatus(segment.Status);
        SegmentWeight = segmentWeight;
    }
    
    /// <summary>
    /// Adds a parent relationship (branching support)
    /// </summary>
    public void AddParent(SegmentNode parent)
    {
        // Duplicate links are ignored, so calling this twice with the same parent leaves one
        // entry. Each node's children list is kept separately, so a caller has to link both sides.
        if (!_parents.Contains(parent))
        {
            _parents.Add(parent);
        }
    }
    
    /// <summary>
    /// Adds a child relationship (branching support) 
    /// </summary>
    public void AddChild(SegmentNode child)
    {
        if (!_children.Contains(child))
        {
            _children.Add(child);
        }
    }

    /// <summary>
    /// Returns all leaf descendants reachable via children (for cancelled node RBD resolution).
    /// </summary>
    public SegmentNode[] CollectLeaves()
    {
        if (_children.Count == 0)
            return new[] { this };

        // Leaves reached through more than one path are returned once. Recursion has no visited
        // set, so a cycle in the children graph would recurse until the stack overflows.
        return _children
            .SelectMany(n => n.CollectLeaves())
            .Distinct()
            .ToArray();
    }

    /// <summary>
    /// True if the node is a direct parent or any ancestor further up. The search is depth-first
    /// with no visited set, so a cycle through Parents would recurse without end.
    /// </summary>
    public bool HasParent(SegmentNode node)
    {
        if (Parents.Count == 0)
            return false;

        if (Parents.Contains(node))
            return true;

        foreach(var p in Parents)
            if (p.HasParent(node))
                return true;

        return false;
    }
}
