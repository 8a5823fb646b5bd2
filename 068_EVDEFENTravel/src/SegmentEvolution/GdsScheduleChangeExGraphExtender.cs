/*
 * Replays a segment evolution graph in time order to work out schedule changes. Nodes are grouped
 * into slices by AppearedAt. Each slice updates a frontier of current nodes and a list of open
 * trackers, where a tracker pairs the confirmed nodes a change started from (OldNodes) with the
 * nodes now standing in for them (NewNodes). After every slice CheckClosures emits the trackers it
 * finds resolved. At the end the remaining trackers are merged where their routes chain and
 * emitted too, and the final frontier becomes the returned segment state. The debug region renders
 * the graph, the changes and a comparison of two runs as text.
 */
using System.Globalization;
using System.Text;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.SegmentEvolution;


/// <summary>
/// Static holder for the change-collection algorithm, its helpers and the debug extension methods;
/// it keeps no state between calls, since every working collection lives inside
/// CollectScheduleChangesFromGraph.
/// </summary>
public static class GdsScheduleChangeExGraphExtender
{
    /// <summary>
    /// Returns the detected changes and, through segmentState, the segments still current after the
    /// last processed slice. A null stopTime processes the whole graph; otherwise only nodes with
    /// AppearedAt at or before it take part. Changes resolved during the replay are appended in the
    /// order they resolve, followed by all trackers still in the list at the end.
    /// </summary>
    public static GdsScheduleChangeEx[] CollectScheduleChangesFromGraph(
        DataContext context,
        EvolutionGraph graph,
        DateTime? stopTime,
        out GdsTinyFlightSegment[] segmentState)
    {
        // Collects changes emitted by CheckClosures during the replay and, after the loop, every
        // tracker left over.
        var changes = new List<GdsScheduleChangeEx>();
        // Materialised once because it is grouped below and also passed to GroupByConnectivity for
        // each slice.
        var relevantNodes = FilterNodesByTime(graph, stopTime).ToList();
        // Nodes that are current at the point reached so far in the replay; a node whose parent is
        // in this set is picked up in its slice even if it is not Added or Original.
        var frontier = new HashSet<SegmentNode>();
        // Parentless nodes seen so far; TraceBackToStarts stops climbing when it reaches one of
        // these.
        var startNodes = new HashSet<SegmentNode>();

        // Open changes, each built up across slices until CheckClosures removes it or the loop
        // ends.
        var activeChanges = new List<ActiveChangeTracker>();
        // Receives the same additions and removals as frontier in this method; it is the set read
        // to build segmentState.
        var endFrontier = new HashSet<SegmentNode>();

        // Each distinct AppearedAt value forms one slice, processed from earliest to latest, so
        // everything recorded at the same instant is handled together.
        var nodesBySlice = relevantNodes
            .GroupBy(n => n.AppearedAt)
            .OrderBy(g => g.Key)
            .ToList();

        foreach (var slice in nodesBySlice)
        {
            var sliceTime = slice.Key;
            var sliceNodes = slice.ToList();

            // Parentless nodes begin new chains; registering them first lets their children in the
            // same slice find them in frontier.
            var newlyStartedNodes = sliceNodes.Where(n => n.Parents.Count == 0).ToList();
            foreach (var node in newlyStartedNodes)
            {
                startNodes.Add(node);
                frontier.Add(node);
                endFrontier.Add(node);
            }

            // A node is taken if it is Added or Original, or if one of its parents is current or
            // appeared in this same slice. A node meeting none of these never enters frontier or
            // any tracker.
            var newNodesInSlice = sliceNodes.Where(n =>
                n.ChangeType is SegmentChangeEnum.Added or SegmentChangeEnum.Original ||
                n.Parents.Any(p => frontier.Contains(p)) ||
                n.Parents.Any(p => sliceNodes.Contains(p))).ToList();

            if (newNodesInSlice.Any())
            {
                // Significant nodes are non-deleted nodes whose new status is not HK-equivalent;
                // only they can open a tracker through ProcessSignificantGroup.
                var significantNewNodes = newNodesInSlice.Where(n => IsSignificantChange(n)).ToList();
                var trivialNewNodes = newNodesInSlice.Where(n => !IsSignificantChange(n)).ToList();

                if (significantNewNodes.Any())
                {
                    // Significant nodes whose parent segments connect at an airport within a day
                    // are handled as one group, so a change spanning a connection becomes a single
                    // tracker.
                    var connectedGroups = GroupByConnectivity(context, significantNewNodes, relevantNodes);

                    foreach (var group in connectedGroups)
                    {
                        ProcessSignificantGroup(
                            group, sliceTime, frontier, startNodes, activeChanges,
                            context);
                    }
                }

                // Advances the frontier. Any node other than Added or Original replaces its
                // parents, so the parents stop being current. Deleted nodes are not added, so a
                // deletion drops the segment from the resulting state.
                foreach (var node in newNodesInSlice)
                {
                    if (node.ChangeType is not SegmentChangeEnum.Added and not SegmentChangeEnum.Original)
                    {
                        foreach (var parent in node.Parents)
                        {
                            frontier.Remove(parent);
                            endFrontier.Remove(parent);
                        }
                    }

                    if (node.ChangeType != SegmentChangeEnum.Deleted)
                    {
                        frontier.Add(node);
                        endFrontier.Add(node);
                    }
                }

                // Trivial nodes, for example ones whose new status is HK, extend only trackers
                // they already connect to; they never open one.
                foreach (var node in trivialNewNodes)
                {
                    AddNodeToRelevantTrackers(node, activeChanges);
                }

                // Significant nodes were placed in a tracker by ProcessSignificantGroup already;
                // this pass can add them to further connected trackers, and the Contains check in
                // AddNodeToRelevantTrackers avoids duplicates.
                foreach (var node in significantNewNodes)
                {
                    AddNodeToRelevantTrackers(node, activeChanges);
                }

                // Deletions of non-passive segments that no open tracker accounts for; each batch
                // of them opens one tracker for the slice.
                var deletedWithoutReplacement = newNodesInSlice
                    .Where(n => n.ChangeType == SegmentChangeEnum.Deleted)
                    .Where(n => !StatusHelpers.IsPassiveSegment(n.Segment))
                    .Where(n => !activeChanges.Any(ac => IsNodeConnectedToTracker(n, ac)))
                    .ToList();

                if (deletedWithoutReplacement.Any())
                {
                    var newTracker = new ActiveChangeTracker
                    {
                        ChangeTime = sliceTime,
                        IsManual = true
                    };

                    foreach (var node in deletedWithoutReplacement)
                    {
                        // The HK-equivalent ancestors of the deleted node become the old side of
                        // the change.
                        var trace = TraceBackToStarts(node, startNodes);
                        foreach (var t in trace)
                        {
                            if (!newTracker.OldNodes.Contains(t))
                                newTracker.OldNodes.Add(t);
                        }
                    }

                    // Segments added in the same slice are taken as the replacement. For example,
                    // deleting FRA→JFK while adding FRA→EWR at the same instant yields one tracker
                    // from FRA→JFK to FRA→EWR.
                    var addedInSlice = newNodesInSlice
                        .Where(n => n.ChangeType == SegmentChangeEnum.Added)
                        .ToList();


                    foreach (var addedNode in addedInSlice)
                    {
                        newTracker.UpdateManualFlag(addedNode);
                        if (!newTracker.NewNodes.Contains(addedNode))
                            newTracker.NewNodes.Add(addedNode);
                    }


                    // An added node may already sit in a tracker, for instance one opened for it
                    // by ProcessSignificantGroup earlier in this slice; in that case the deletion
                    // is folded into that tracker instead of opening a second one.
                    var connectedExistingTrackers = activeChanges
                        .Where(ac => ac.NewNodes.Intersect(newTracker.NewNodes).Any())
                        .ToList();

                    if (connectedExistingTrackers.Any())
                    {
                        // The first matching tracker absorbs the others' old nodes and then the
                        // new tracker's old and new nodes; the others are removed from the list.
                        var primaryTracker = connectedExistingTrackers.First();
                        foreach (var tracker in connectedExistingTrackers.Skip(1))
                        {
                            foreach (var node in tracker.OldNodes)
                                if (!primaryTracker.OldNodes.Contains(node))
                                    primaryTracker.OldNodes.Add(node);
                            activeChanges.Remove(tracker);
                        }

                        foreach (var node in newTracker.OldNodes)
                            if (!primaryTracker.OldNodes.Contains(node))
                                primaryTracker.OldNodes.Add(node);

                        foreach (var node in newTracker.NewNodes)
                            if (!primaryTracker.NewNodes.Contains(node))
                                primaryTracker.NewNodes.Add(node);
                    }
                    else
                    {
                        activeChanges.Add(newTracker);
                    }
                }
            }

            // Runs after every slice, including slices with no qualifying nodes, so a tracker can
            // resolve at the instant of the slice that completes it.
            CheckClosures(activeChanges, sliceTime, changes, context);
        }

        // Joins trackers still open at the end whose old and new routes chain into one journey.
        MergeConnectedTrackers(activeChanges, context);

        // Anything left becomes a change as well: trackers still open (ResolvedTime null) and
        // trackers given a ResolvedTime that CheckClosures did not emit.
        foreach (var tracker in activeChanges)
        {
            changes.Add(BuildChangeFromTracker(context, tracker));
        }

        // Duplicate segment values, as judged by SegmentEqualityComparer, collapse to one entry;
        // the result is ordered by UTC departure.
        segmentState = endFrontier
            .Select(n => n.Segment)
            .Distinct(new SegmentEqualityComparer())
            .OrderBy(s => s.GetDepartureDateTimeUtc(context))
            .ToArray();

        return changes.ToArray();
    }

    /// <summary>
    /// Extends every tracker the node connects to, not only the first. The node takes its parents'
    /// place in each tracker's NewNodes, so a tracker keeps the latest node of each chain.
    /// </summary>
    private static void AddNodeToRelevantTrackers(SegmentNode node, List<ActiveChangeTracker> activeChanges)
    {
        foreach (var tracker in activeChanges)
        {
            if (IsNodeConnectedToTracker(node, tracker))
            {
            
                // A non-deleted node reopens the tracker by clearing ResolvedTime, and may mark it
                // non-manual.
                tracker.UpdateManualFlag(node);

                if (!tracker.NewNodes.Contains(node))
                {
                    tracker.NewNodes.Add(node);

                    // Removing the parents keeps NewNodes to the newest version; for example, if B
                    // replaces A, the list holds B and no longer A.
                    foreach (var parent in node.Parents)
                        tracker.NewNodes.Remove(parent);
                        
                }
            }
        }
    }

    /// <summary>
    /// A node belongs to a tracker when one of its parents is already one of the tracker's nodes,
    /// or when that parent is an ancestor of a tracker node, meaning the node branches off a chain
    /// the tracker follows.
    /// </summary>
    private static bool IsNodeConnectedToTracker(SegmentNode node, ActiveChangeTracker tracker)
    {
        
        foreach (var parent in node.Parents)
        {
         
            if (tracker.NewNodes.Contains(parent) || tracker.OldNodes.Contains(parent))
                return true;

       
            // IsAncestorOf counts a node as its own ancestor, but that case is already caught by
            // the Contains check above.
            if (tracker.NewNodes.Any(newn => IsAncestorOf(parent, newn)))
                return true;
        }

        return false;
    }

    /// <summary>
    /// Breadth-first walk upward from descendant through Parents, comparing each visited node with
    /// ancestor by ==. The start node itself is checked, so a node is reported as its own ancestor.
    /// Visited Ids stop repeated work when chains merge.
    /// </summary>
    private static bool IsAncestorOf(SegmentNode ancestor, SegmentNode descendant)
    {
        var visited = new HashSet<string>();
        var queue = new Queue<SegmentNode>();
        queue.Enqueue(descendant);

        while (queue.Count > 0)
        {
            var current = queue.Dequeue();

            if (!visited.Add(current.Id))
                continue;

            if (current == ancestor)
                return true;

            foreach (var parent in current.Parents)
            {
                if (!visited.Contains(parent.Id))
                    queue.Enqueue(parent);
            }
        }

        return false;
    }

    /// <summary>
    /// Attaches a connected group of significant nodes to an existing tracker, or else builds a new
    /// tracker and merges it with every tracker whose routes chain with it.
    /// </summary>
    private static void ProcessSignificantGroup(
        List<SegmentNode> group,
        DateTime sliceTime,
        HashSet<SegmentNode> frontier,
        HashSet<SegmentNode> startNodes,
        List<ActiveChangeTracker> activeChanges,
        DataContext context)
    {
        ActiveChangeTracker? tracker = null;

        // The tracker is chosen by the first group node that has one; all group nodes then go to
        // that single tracker.
        foreach (var node in group)
        {
            tracker = FindExistingTracker(node, activeChanges);
            if (tracker != null)
                break;
        }

        if (tracker != null)
        {
            foreach (var node in group)
            {
                tracker.UpdateManualFlag(node);

                // Old nodes are the nearest HK-equivalent ancestors, so a chain HK → TK → UC
                // records the HK node as what the change replaced.
                var trace = TraceBackToStarts(node, startNodes);
                foreach (var t in trace)
                {
                    if (!tracker.OldNodes.Contains(t))
                        tracker.OldNodes.Add(t);
                }

                if (!tracker.NewNodes.Contains(node))
                {
                    tracker.NewNodes.Add(node);
                    // Added and Original nodes leave their parents in place, since they do not
                    // stand in for them; every other type replaces its parents.
                    if (node.ChangeType is not SegmentChangeEnum.Added and not SegmentChangeEnum.Original)
                    {
                        foreach (var parent in node.Parents)
                            tracker.NewNodes.Remove(parent);
                    }
                }
            }
        }
        else
        {
            // A group consisting only of deleted nodes opens no tracker.
            var hasNonDeleted = group.Any(n => n.ChangeType != SegmentChangeEnum.Deleted);
            if (hasNonDeleted)
            {
                // IsManual starts true; UpdateManualFlag turns it false if any group node carries
                // one of the non-manual statuses.
                var newTracker = new ActiveChangeTracker
                {
                    ChangeTime = sliceTime,
                    IsManual = true
                };

                foreach (var node in group)
                {
                    newTracker.UpdateManualFlag(node);
                    var trace = TraceBackToStarts(node, startNodes);
                    foreach (var t in trace)
                    {
                        if (!newTracker.OldNodes.Contains(t))
                            newTracker.OldNodes.Add(t);
                    }
                    newTracker.NewNodes.Add(node);
                }

                // Candidates sharing a non-deleted new node with the new tracker are kept only if
                // their routes also chain, as checked by TrackersFormConnectedRoute.
                var mergedByNewNodes = activeChanges
                    .Where(ac => ac.NewNodes.Where(n => !n.IsDeleted)
                        .Intersect(newTracker.NewNodes).Any())
                    .Where(ac => TrackersFormConnectedRoute(context, ac, newTracker))
                    .ToList();

                // Also merges trackers that share no node but whose old and new journeys chain at
                // an airport within a day.
                var connectedTrackers = activeChanges
                    .Where(ac => ac.NewNodes.Any(n => !n.IsDeleted) &&
                                 !mergedByNewNodes.Contains(ac) &&
                                 TrackersFormConnectedRoute(context, ac, newTracker))
                    .ToList();

                var allConnected = mergedByNewNodes.Concat(connectedTrackers).Distinct().ToList();

                if (allConnected.Any())
                {
                    // The first candidate absorbs the rest. Nodes are unioned without duplicates,
                    // and a single non-manual member makes the result non-manual. Only the new
                    // tracker's ChangeTime is compared with the primary's, so the earlier of those
                    // two is kept.
                    var primary = allConnected.First();
                    foreach (var other in allConnected.Skip(1))
                    {
                        foreach (var node in other.OldNodes)
                            if (!primary.OldNodes.Contains(node))
                                primary.OldNodes.Add(node);
                        foreach (var node in other.NewNodes)
                            if (!primary.NewNodes.Contains(node))
                                primary.NewNodes.Add(node);
                        if (other.IsManual == false) primary.IsManual = false;
                        activeChanges.Remove(other);
                    }

                    foreach (var node in newTracker.OldNodes)
                        if (!primary.OldNodes.Contains(node))
                            primary.OldNodes.Add(node);
                    foreach (var node in newTracker.NewNodes)
                        if (!primary.NewNodes.Contains(node))
                            primary.NewNodes.Add(node);
                    if (newTracker.IsManual == false) primary.IsManual = false;
                    if (newTracker.ChangeTime < primary.ChangeTime)
                        primary.ChangeTime = newTracker.ChangeTime;
                }
                else
                {
                    activeChanges.Add(newTracker);
                }
            }
        }
    }

    /// <summary>
    /// Scans parents in order. For each, it takes the first tracker holding that parent or a node
    /// that has the parent, meaning a sibling of the node. Returns null when no parent matches, for
    /// example when the node has no parents.
    /// </summary>
    private static ActiveChangeTracker? FindExistingTracker(SegmentNode node, List<ActiveChangeTracker> activeChanges)
    {
        foreach (var parent in node.Parents)
        {
            var tracker = activeChanges.FirstOrDefault(t =>
                t.NewNodes.Any(n => n == parent || n.HasParent(parent)));

            if (tracker != null)
                return tracker;
        }
        return null;
    }

    #region Side processes

    /// <summary>
    /// Inclusive bound: a node appearing exactly at stopTime is kept.
    /// </summary>
    private static IEnumerable<SegmentNode> FilterNodesByTime(EvolutionGraph graph, DateTime? stopTime)
    {
        if (!stopTime.HasValue)
            return graph.Nodes;

        return graph.Nodes.Where(n => n.AppearedAt <= stopTime.Value);
    }

    /// <summary>
    /// Null and empty statuses count as not equivalent; lookup in the set is exact and
    /// case-sensitive.
    /// </summary>
    private static bool IsHkEquivalent(string? status) => !string.IsNullOrEmpty(status) && HkEquivalents.Contains(status);

    private static readonly HashSet<string> HkEquivalents = ["HK", "SS", "NN", "LK", "GK", "AK", "YK", "RR", "KK"];

    /// <summary>
    /// Deleted nodes are never significant. Any other node is significant unless its new status is
    /// in HkEquivalents; a null status becomes "" and is significant. For example, TK is
    /// significant and HK is not.
    /// </summary>
    private static bool IsSignificantChange(SegmentNode node)
    {
        if (node.ChangeType == SegmentChangeEnum.Deleted) return false;

        var newStatus = node.Segment.NewStatus ?? "";
        return !IsHkEquivalent(newStatus) && newStatus != "YK";
    }

    /// <summary>
    /// In CheckClosures, a tracker stays open while any checked node carries one of these.
    /// </summary>
    private static readonly string[] KeepUnresolvedStatusCodes =
        ["TK", "SC", "UN", "UC"];

    /// <summary>
    /// In CheckClosures, a resolved tracker is emitted at once only when no new node carries one of
    /// these, unless some new node is Accepted.
    /// </summary>
    private static readonly string[] CanClearResolvedStatusCodes = 
        ["UC", "UN", "HX", "WK"];

    #endregion

    #region Group-by and tracing utilities

    /// <summary>
    /// Statuses that make a new node count in the leaf check of CheckClosures for non-manual
    /// trackers.
    /// </summary>
    private static readonly string[] ActualStatusCodes =
        ["HK", "HS", "NS", "XM", "LK", "KL", "SA", "RR", "HL", "SS", "SC", "TK", "KK"];

    /// <summary>
    /// Splits nodes into connected components, where two nodes are linked when AreParentsConnected
    /// holds for them. Each component is grown breadth-first from an arbitrary remaining node, and
    /// nodes are removed from remaining once claimed, so every node lands in exactly one group.
    /// Parentless nodes can never link and end up alone. allNodes is not read.
    /// </summary>
    private static List<List<SegmentNode>> GroupByConnectivity(
        DataContext context, List<SegmentNode> nodes, List<SegmentNode> allNodes)
    {
        var groups = new List<List<SegmentNode>>();
        var remaining = new HashSet<SegmentNode>(nodes);

        while (remaining.Any())
        {
            var start = remaining.First();
            remaining.Remove(start);

            var component = new HashSet<SegmentNode> { start };
            var queue = new Queue<SegmentNode>();
            queue.Enqueue(start);

            while (queue.Count > 0)
            {
                var current = queue.Dequeue();

                // Siblings through a shared parent are tried first, then co-parents of a shared
                // child.
                foreach (var parent in current.Parents)
                {
                    foreach (var sibling in parent.Children)
                    {
                        if (remaining.Contains(sibling) && AreParentsConnected(context, current, sibling))
                        {
                            remaining.Remove(sibling);
                            component.Add(sibling);
                            queue.Enqueue(sibling);
                        }
                    }
                }

                foreach (var child in current.Children)
                {
                    foreach (var sibling in child.Parents)
                    {
                        if (remaining.Contains(sibling) && AreParentsConnected(context, current, sibling))
                        {
                            remaining.Remove(sibling);
                            component.Add(sibling);
                            queue.Enqueue(sibling);
                        }
                    }
                }

                // Sweeps every unclaimed node as well, so links do not depend on sharing a parent
                // or child.
                var remainingList = remaining.ToList();
                foreach (var other in remainingList)
                {
                    if (AreParentsConnected(context, current, other))
                    {
                        remaining.Remove(other);
                        component.Add(other);
                        queue.Enqueue(other);
                    }
                }
            }

            groups.Add(component.ToList());
        }

        return groups;
    }

    /// <summary>
    /// True when some parent segment of a arrives at the airport where some parent segment of b
    /// departs, or the reverse, with a UTC gap above zero and at most one day. For example,
    /// arriving FRA 10:00 and departing FRA 14:00 gives about 0.17 days, which connects. The
    /// reverse direction is tested only when the forward airport codes do not match.
    /// </summary>
    private static bool AreParentsConnected(DataContext context, SegmentNode a, SegmentNode b)
    {
        var aParentSegments = a.Parents.Select(p => p.Segment).ToList();
        var bParentSegments = b.Parents.Select(p => p.Segment).ToList();

        foreach (var aSeg in aParentSegments)
        {
            foreach (var bSeg in bParentSegments)
            {
                if (aSeg.ArrivalCode == bSeg.DepartureCode)
                {
                    var diff = (bSeg.GetDepartureDateTimeUtc(context) - aSeg.GetArrivalDateTimeUtc(context)).TotalDays;
                    if (diff is > 0 and <= 1) return true;
                }
                else if (bSeg.ArrivalCode == aSeg.DepartureCode)
                {
                    var diff = (aSeg.GetDepartureDateTimeUtc(context) - bSeg.GetArrivalDateTimeUtc(context)).TotalDays;
                    if (diff is > 0 and <= 1) return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Depth-first collection of the node and all its ancestors; a node already in result is not
    /// walked again, which also ends the walk on shared ancestors.
    /// </summary>
    private static void TraceBackCollect(SegmentNode node, HashSet<SegmentNode> result)
    {
        if (!result.Add(node)) return;

        foreach (var parent in node.Parents)
        {
            TraceBackCollect(parent, result);
        }
    }

    /// <summary>
    /// Climbs from node through its parents and returns the nearest HK-equivalent ancestors,
    /// without climbing past them. A root or registered start node is included only if it is
    /// HK-equivalent itself, so chains with no HK-equivalent node yield an empty list. For example,
    /// with A(HK) → B(TK) → C(UC), tracing C visits B, then A, and returns [A].
    /// </summary>
    private static List<SegmentNode> TraceBackToStarts(SegmentNode node, HashSet<SegmentNode> startNodes)
    {
        var starts = new HashSet<SegmentNode>();
        var visited = new HashSet<string>();
        var queue = new Queue<SegmentNode>();
        queue.Enqueue(node);

        while (queue.Count > 0)
        {
            var current = queue.Dequeue();

            if (!visited.Add(current.Id))
                continue;

            // The node being traced is excluded here, so a node is returned as its own start only
            // when it is itself a root or start node with an HK-equivalent status.
            if (IsHkEquivalent(current.Segment.NewStatus) && current != node)
            {
                starts.Add(current);
            }
            else if (current.Parents.Count == 0 || startNodes.Contains(current))
            {
                if (IsHkEquivalent(current.Segment.NewStatus))
                    starts.Add(current);
            }
            else
            {
                foreach (var parent in current.Parents)
                {
                    if (!visited.Contains(parent.Id))
                        queue.Enqueue(parent);
                }
            }
        }

        return starts.ToList();
    }

    #endregion
    
    #region Closure and change building
    
    /// <summary>
    /// Decides, for every tracker not yet given a ResolvedTime, whether the change is over.
    /// Trackers that are resolved and emittable are moved from activeChanges into result. Trackers
    /// marked resolved but not emitted stay in the list untouched until UpdateManualFlag clears
    /// ResolvedTime.
    /// </summary>
    private static void CheckClosures(
        List<ActiveChangeTracker> activeChanges,
        DateTime sliceTime,
        List<GdsScheduleChangeEx> result,
        DataContext context)
    {
        var resolved = new List<ActiveChangeTracker>();

        foreach (var tracker in activeChanges)
        {
            if (tracker.ResolvedTime != null) continue;
            
            // A manual tracker resolves in the first slice it is checked. It is emitted then only
            // if a new node is Accepted or none has a status in CanClearResolvedStatusCodes. An
            // empty NewNodes satisfies All and is emitted.
            if (tracker.IsManual==true)
            {
                tracker.ResolvedTime = sliceTime;

                if (tracker.NewNodes.Any(n => n.ChangeType == SegmentChangeEnum.Accepted)
                    || tracker.NewNodes.All(n => !CanClearResolvedStatusCodes.Contains(n.Segment.NewStatus ?? "")))
                    resolved.Add(tracker);

                continue;
            }
            
            // For non-manual trackers, only new nodes with a status in ActualStatusCodes are
            // considered.
            var actualNodes = tracker.NewNodes
                .Where(n => ActualStatusCodes.Contains(n.Segment.NewStatus ?? ""))
                .ToList();

            if (!actualNodes.Any())
            {
                // With no such node and only deleted new nodes, the tracker is stamped resolved
                // but kept in the list, so it is emitted only at the end or via a later pass once
                // reopened.
                if (tracker.NewNodes.All(n => n.IsDeleted))
                {
                    tracker.ResolvedTime ??= sliceTime;
                }
                else if(tracker.NewNodes.All(n => n.IsDeleted || !KeepUnresolvedStatusCodes.Contains(n.Segment.NewStatus ?? "" )))
                {
                    tracker.ResolvedTime = sliceTime;
                    if (tracker.NewNodes.Any(n => n.ChangeType == SegmentChangeEnum.Accepted)
                        || tracker.NewNodes.All(n => n.IsDeleted || !CanClearResolvedStatusCodes.Contains(n.Segment.NewStatus ?? "")))
                        resolved.Add(tracker);
                }
                continue;
            }

            // Leaves are status-qualified nodes with no status-qualified child, so only the latest
            // state of each chain decides. For example, TK followed by a child HK leaves HK, and
            // the tracker resolves.
            var leaves = actualNodes
                .Where(n => !n.Children.Any(c => actualNodes.Contains(c)))
                .ToList();

            if (!leaves.Any()) continue;

            if (leaves.All(n => n.IsDeleted))
            {
                // The resolution time is the latest leaf event: DeletedAt for deleted leaves when
                // set, otherwise AppearedAt.
                tracker.ResolvedTime ??= leaves.Max(n => n.IsDeleted ? n.DeletedAt ?? n.AppearedAt : n.AppearedAt);
                resolved.Add(tracker);
            }
            else if(leaves.All(n => n.IsDeleted || !KeepUnresolvedStatusCodes.Contains(n.Segment.NewStatus ?? "" )))
            {
                tracker.ResolvedTime = leaves.Max(n => n.IsDeleted ? n.DeletedAt ?? n.AppearedAt : n.AppearedAt);
                resolved.Add(tracker);
            }
        }

        // Removal happens after the loop because activeChanges cannot be modified while it is
        // being enumerated.
        foreach (var tracker in resolved)
        {
            activeChanges.Remove(tracker);
            result.Add(BuildChangeFromTracker(context, tracker));
        }
    }

    /// <summary>
    /// Turns a tracker into a change record: old segments are deduplicated and ordered by UTC
    /// departure, and new segments come from the non-deleted new nodes.
    /// </summary>
    private static GdsScheduleChangeEx BuildChangeFromTracker(DataContext context, ActiveChangeTracker tracker)
    {
        var oldSegments = tracker.OldNodes
            .Select(n => n.Segment)
            .Distinct(new SegmentEqualityComparer())
            .OrderBy(s => s.GetDepartureDateTimeUtc(context))
            .ToArray();

        var newNodes = tracker.NewNodes;
        // When a resolved change ended with every new node deleted, each chain is walked back to
        // its most recent parent that appeared no later than ResolvedTime. If the walk runs out of
        // parents, the deleted node is kept and then filtered out below.
        if (tracker.ResolvedTime != null && newNodes.All(n => n.IsDeleted))
        {
            newNodes = new List<SegmentNode>();
            foreach (var deleted in tracker.NewNodes)
            {
                var current = deleted;
                while (current?.AppearedAt > tracker.ResolvedTime)
                    current = current.Parents.OrderByDescending(n => n.AppearedAt).FirstOrDefault();

                newNodes.Add(current ?? deleted);
            }
        }

        var newSegments = newNodes
            .Where(n => !n.IsDeleted)
            .Select(n =>
            {
                // Marks a segment LAST when its node has no children or only deleted ones. The tag
                // is set on the segment object itself, so it remains on that segment after this
                // method.
                if (n.Children.Count == 0 || n.Children.All(nc => nc.IsDeleted))
                    n.Segment.SetTag("LAST");

                return n.Segment;
            })
            .Distinct(new SegmentEqualityComparer())
            .ToList();
        
        // LAST segments come first, each group ordered by route continuity.
        newSegments = SortByRouteContinuity(context, newSegments.Where(s=> s.HasTag("LAST")).ToList()).Concat(
            SortByRouteContinuity(context, newSegments.Where(s=> !s.HasTag("LAST")).ToList())).ToList();


        var change = new GdsScheduleChangeEx
        (
            0,
            "",
            tracker.ChangeTime,
            oldSegments,
            newSegments.ToArray(),
            tracker.ResolvedTime,
            tracker.IsManual
        );

        return change;
    }

    /// <summary>
    /// Orders segments as a route. It starts at the earliest segment whose departure airport is
    /// nowhere an arrival, or at the earliest overall when every departure is also an arrival, as
    /// in a round trip. It then repeatedly takes the earliest remaining segment leaving from the
    /// current arrival airport, and appends leftovers by UTC departure. For example, B→C 12:00, A→B
    /// 08:00 and X→Y 10:00 give A→B, B→C, X→Y.
    /// </summary>
    public static List<GdsTinyFlightSegment> SortByRouteContinuity(DataContext context, List<GdsTinyFlightSegment> segments)
    {
        // Zero or one segment is returned as a new list without sorting.
        if (segments.Count <= 1)
            return segments.ToList();

        var result = new List<GdsTinyFlightSegment>();
        var remaining = new List<GdsTinyFlightSegment>(segments.OrderBy(s => s.GetDepartureDateTimeUtc(context)));

        var arrivalCodes = new HashSet<string>(
            segments.Select(s => s.ArrivalCode));

        var start = remaining.FirstOrDefault(s => !arrivalCodes.Contains(s.DepartureCode))
                      ?? remaining.OrderBy(s => s.GetDepartureDateTimeUtc(context)).First();

        var current = start;
        while (current != null)
        {
            remaining.Remove(current);
            result.Add(current);

            current = remaining.FirstOrDefault(s => s.DepartureCode == current.ArrivalCode);
        }

        result.AddRange(remaining.OrderBy(s => s.GetDepartureDateTimeUtc(context)));

        return result;
    }

    /// <summary>
    /// Pairwise merge of the trackers left at the end. The earlier tracker absorbs a later one when
    /// their routes chain, and a merged tracker is skipped for the rest of the pass. Trackers whose
    /// new nodes are all deleted, or empty, never merge.
    /// </summary>
    private static void MergeConnectedTrackers(List<ActiveChangeTracker> activeChanges, DataContext context)
    {
        var merged = new HashSet<ActiveChangeTracker>();

        for (int i = 0; i < activeChanges.Count; i++)
        {
            for (int j = i + 1; j < activeChanges.Count; j++)
            {
                var a = activeChanges[i];
                var b = activeChanges[j];

                if (
                    a.NewNodes.All(n => n.IsDeleted) ||
                    b.NewNodes.All(n => n.IsDeleted) ||
                    merged.Contains(a) ||
                    merged.Contains(b))
                    continue;

                if (TrackersFormConnectedRoute(context, a, b))
                {
                    foreach (var node in b.OldNodes)
                        if (!a.OldNodes.Contains(node)) a.OldNodes.Add(node);

                    foreach (var node in b.NewNodes)
                        if (!a.NewNodes.Contains(node)) a.NewNodes.Add(node);

                    // Merged values: the earliest ChangeTime wins, and any non-manual side makes
                    // the result non-manual. The result stays open if either side is open;
                    // otherwise it takes the later ResolvedTime.
                    if (b.ChangeTime < a.ChangeTime) a.ChangeTime = b.ChangeTime;
                    if (b.IsManual == false) a.IsManual = false;
                    if (a.ResolvedTime == null || b.ResolvedTime == null) a.ResolvedTime = null;
                    else if (b.ResolvedTime > a.ResolvedTime) a.ResolvedTime = b.ResolvedTime;
                    merged.Add(b);
                }
            }
        }

        // Merged trackers are dropped only after both loops finish, so the indexes stay valid
        // during the scan.
        activeChanges.RemoveAll(ac => merged.Contains(ac));
    }

    /// <summary>
    /// Two trackers form one route when their old segments chain end-to-start at a shared airport
    /// and their first old departures are at most one day apart in UTC. The joined origin must also
    /// differ from the joined destination. If both have active new segments, the same tests apply
    /// to those. For example, old FRA→JFK plus JFK→LAX the next morning passes, while FRA→JFK plus
    /// JFK→FRA is rejected as a round trip.
    /// </summary>
    private static bool TrackersFormConnectedRoute(DataContext context, ActiveChangeTracker a, ActiveChangeTracker b)
    {
        // Ordering here uses DepartureDateTime as stored, while the day-gap checks below use UTC
        // times.
        var aOldSegs = a.OldNodes.Select(n => n.Segment).OrderBy(s => s.DepartureDateTime).ToArray();
        var bOldSegs = b.OldNodes.Select(n => n.Segment).OrderBy(s => s.DepartureDateTime).ToArray();
        var aNewSegs = a.NewNodes.Where(n => n.IsActive).Select(n => n.Segment).OrderBy(s => s.DepartureDateTime)
            .ToArray();
        var bNewSegs = b.NewNodes.Where(n => n.IsActive).Select(n => n.Segment).OrderBy(s => s.DepartureDateTime)
            .ToArray();

        if (!aOldSegs.Any() || !bOldSegs.Any()) return false;

        var aOldStart = aOldSegs.First().GetDepartureDateTimeUtc(context);
        var bOldStart = bOldSegs.First().GetDepartureDateTimeUtc(context);
        if (Math.Abs((bOldStart - aOldStart).TotalDays) > 1) return false;

        if (aNewSegs.Any() && bNewSegs.Any())
        {
            var aNewStart = aNewSegs.First().GetDepartureDateTimeUtc(context);
            var bNewStart = bNewSegs.First().GetDepartureDateTimeUtc(context);
            if (Math.Abs((bNewStart - aNewStart).TotalDays) > 1) return false;
        }

        string? sharedOriginOld = null, sharedDestOld = null;

        if (aOldSegs.Last().ArrivalCode == bOldSegs.First().DepartureCode)
        {
            sharedOriginOld = aOldSegs.First().DepartureCode;
            sharedDestOld = bOldSegs.Last().ArrivalCode;
        }
        else if (bOldSegs.Last().ArrivalCode == aOldSegs.First().DepartureCode)
        {
            sharedOriginOld = bOldSegs.First().DepartureCode;
            sharedDestOld = aOldSegs.Last().ArrivalCode;
        }
        else
        {
            return false;
        }

        if (sharedOriginOld == sharedDestOld) return false;

        if (aNewSegs.Any() && bNewSegs.Any())
        {
            string? sharedOriginNew = null, sharedDestNew = null;

            if (aNewSegs.Last().ArrivalCode == bNewSegs.First().DepartureCode)
            {
                sharedOriginNew = aNewSegs.First().DepartureCode;
                sharedDestNew = bNewSegs.Last().ArrivalCode;
            }
            else if (bNewSegs.Last().ArrivalCode == aNewSegs.First().DepartureCode)
            {
                sharedOriginNew = bNewSegs.First().DepartureCode;
                sharedDestNew = aNewSegs.Last().ArrivalCode;
            }

            // With both sides present, new segments that do not chain in either direction leave
            // sharedOriginNew null and fail the check.
            if (sharedOriginNew == null || sharedOriginNew == sharedDestNew) return false;
        }

        return true;
    }
    #endregion
    #region Debug

    /// <summary>
    /// Combines the graph dump, the change dump and the segment state into one text report.
    /// </summary>
    public static string GetFullDebugInfo(EvolutionGraph graph, GdsScheduleChangeEx[] changes, GdsTinyFlightSegment[] segmentState, DateTime? stopTime = null)
    {
        var sb = new StringBuilder();
        sb.AppendLine("=== FULL DEBUG INFO ===");
        sb.AppendLine($"StopTime: {stopTime?.ToString("yyyy-MM-dd HH:mm:ss") ?? "(null)"}");
        sb.AppendLine();
        sb.AppendLine(graph.GetGraphDebugInfo(stopTime));
        sb.AppendLine();
        sb.AppendLine(changes.GetScheduleChangeDebugInfo());
        sb.AppendLine();
        sb.AppendLine($"=== Segment State ({segmentState.Length}) ===");
        foreach (var seg in segmentState)
        {
            sb.AppendLine($"  {FormatSegment(seg)}");
        }
        return sb.ToString();
    }

    /// <summary>
    /// Text dump of the graph as of stopTime: counts by node state, every node with its parents and
    /// children, chains from roots, cancelled, orphan and passive nodes, and edge statistics.
    /// Children are filtered by stopTime, while parent lists and the edge statistics use the full
    /// lists.
    /// </summary>
    public static string GetGraphDebugInfo(this EvolutionGraph graph, DateTime? stopTime = null)
    {
        var sb = new StringBuilder();

        var allNodes = stopTime.HasValue
            ? graph.Nodes.Where(n => n.AppearedAt <= stopTime.Value).ToList()
            : graph.Nodes.ToList();

        sb.AppendLine("=== GRAPH DEBUG INFO ===");
        sb.AppendLine($"StopTime: {stopTime?.ToString("yyyy-MM-dd HH:mm:ss") ?? "(null)"}");
        sb.AppendLine($"Total nodes: {allNodes.Count}");
        sb.AppendLine($"Active nodes    [A   ]: {allNodes.Count(n => n.IsActive)}");
        sb.AppendLine($"Deleted nodes   [ D  ]: {allNodes.Count(n => n.IsDeleted)}");
        sb.AppendLine($"Cancelled nodes [  C ]: {allNodes.Count(n => n.IsCancelled)}");
        sb.AppendLine($"Replaced nodes  [   R]: {allNodes.Count(n => n.IsReplaced)}");
        sb.AppendLine();

        sb.AppendLine("--- ALL NODES ---");
        foreach (var node in allNodes.OrderBy(n => n.AppearedAt))
        {
            sb.AppendLine(FormatNode(node));

            if (node.Parents.Any())
            {
                sb.AppendLine($"  Parents ({node.Parents.Count}):");
                foreach (var parent in node.Parents)
                {
                    sb.AppendLine($"    ← {FormatShortNode(parent)}");
                }
            }

            if (node.Children.Any())
            {
                var validChildren = node.Children.Where(c => !stopTime.HasValue || c.AppearedAt <= stopTime.Value).ToList();
                sb.AppendLine($"  Children ({validChildren.Count}):");
                foreach (var child in validChildren)
                {
                    sb.AppendLine($"    → {FormatShortNode(child)}");
                }
            }

            sb.AppendLine();
        }

        var rootNodes = allNodes.Where(n => n.Parents.Count == 0).ToList();
        sb.AppendLine($"--- ROOT NODES ({rootNodes.Count}) ---");
        foreach (var node in rootNodes)
        {
            sb.AppendLine($"  {FormatShortNode(node)}");

            var chain = GetNodeChain(node, stopTime);
            foreach (var childNode in chain.Skip(1))
            {
                sb.AppendLine($"    └── {FormatShortNode(childNode)}");
            }
        }
        sb.AppendLine();

        var cancelled = allNodes.Where(n => n.IsCancelled).ToList();
        if (cancelled.Any())
        {
            sb.AppendLine($"--- CANCELLED NODES ({cancelled.Count}) ---");
            foreach (var node in cancelled)
            {
                sb.AppendLine($"  {FormatShortNode(node)}");
                foreach (var child in node.Children.Where(c => !stopTime.HasValue || c.AppearedAt <= stopTime.Value))
                {
                    sb.AppendLine($"    → {FormatShortNode(child)}");
                }
                foreach (var parent in node.Parents)
                {
                    sb.AppendLine($"    ← {FormatShortNode(parent)}");
                }
            }
            sb.AppendLine();
        }

        // Orphans are judged on the unfiltered children list, so a node whose only children appear
        // after stopTime is not listed here.
        var orphans = allNodes.Where(n => !n.Parents.Any() && !n.Children.Any()).ToList();
        if (orphans.Any())
        {
            sb.AppendLine($"--- ORPHAN NODES ({orphans.Count}) ---");
            foreach (var node in orphans)
            {
                sb.AppendLine($"  {FormatShortNode(node)}");
            }
            sb.AppendLine();
        }

        var passiveNodes = allNodes.Where(n => StatusHelpers.IsPassiveSegment(n.Segment)).ToList();
        if (passiveNodes.Any())
        {
            sb.AppendLine($"--- PASSIVE NODES ({passiveNodes.Count}) ---");
            foreach (var node in passiveNodes)
            {
                sb.AppendLine($"  {FormatShortNode(node)}");
            }
            sb.AppendLine();
        }

        sb.AppendLine("--- STATISTICS ---");
        var totalEdges = allNodes.Sum(n => n.Parents.Count);
        var totalChildren = allNodes.Sum(n => n.Children.Count);
        // The averages fall back to 0 on an empty node list to avoid dividing by zero.
        var avgParents = allNodes.Any() ? (double)totalEdges / allNodes.Count : 0;
        var avgChildren = allNodes.Any() ? (double)totalChildren / allNodes.Count : 0;
        sb.AppendLine($"Total edges: {totalEdges} (parents), {totalChildren} (children)");
        sb.AppendLine($"Average: {avgParents:F2} parents/node, {avgChildren:F2} children/node");

        return sb.ToString();
    }

    /// <summary>
    /// Follows the only child while there is exactly one visible child. At a branch it appends all
    /// visible children and stops, so branches are listed one level deep. Visited Ids end the walk
    /// if a node repeats.
    /// </summary>
    private static List<SegmentNode> GetNodeChain(SegmentNode root, DateTime? stopTime)
    {
        var chain = new List<SegmentNode> { root };
        var current = root;
        var visited = new HashSet<string> { root.Id };

        while (current.Children.Any())
        {
            var validChildren = current.Children.Where(c => !stopTime.HasValue || c.AppearedAt <= stopTime.Value).ToList();
            if (validChildren.Count == 0) break;

            if (validChildren.Count > 1)
            {
                chain.AddRange(validChildren);
                break;
            }

            current = validChildren.First();

            if (visited.Contains(current.Id)) break;
            visited.Add(current.Id);

            chain.Add(current);
        }

        return chain;
    }

    /// <summary>
    /// One-line node summary with a four-character state block in the order active, deleted,
    /// cancelled, replaced. Dates use the invariant culture in upper case, such as 05MAR 14:30.
    /// </summary>
    private static string FormatShortNode(SegmentNode node)
    {
        var seg = node.Segment;
        var status = seg.Status ?? "---";
        var stateMarkerA = node.IsActive ? "A" : " ";
        var stateMarkerC = node.IsCancelled ? "C" : " ";
        var stateMarkerD = node.IsDeleted ? "D" : " ";
        var stateMarkerR = node.IsReplaced ? "R" : " ";
        return $"[{stateMarkerA}{stateMarkerD}{stateMarkerC}{stateMarkerR}] {node.Id} {seg.DepartureCode}→{seg.ArrivalCode} {seg.MarketingCarrierCode}{seg.FlightNumber} " +
               $"{seg.DepartureDateTime.ToString("ddMMM HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant()} " +
               $"C:{seg.ReservationClassCode} " +
               $"S:{status} " +
               $"W:{node.SegmentWeight:F1} " +
               $"P:{node.Parents.Count} C:{node.Children.Count} " +
               $"@{node.AppearedAt:yyyy-MM-dd HH:mm:ss}";
    }

    /// <summary>
    /// Longer node line with new and old statuses added; its state block has three markers, with no
    /// cancelled flag.
    /// </summary>
    private static string FormatNode(SegmentNode node)
    {
        var seg = node.Segment;
        var status = seg.Status ?? "---";
        var newStatus = seg.NewStatus ?? "---";
        var oldStatus = seg.OldStatus ?? "---";
        var stateMarkerA = node.IsActive ? "A" : " ";
        var stateMarkerD = node.IsDeleted ? "D" : " ";
        var stateMarkerR = node.IsReplaced ? "R" : " ";

        return $"[{stateMarkerA}{stateMarkerD}{stateMarkerR}] {node.Id} {seg.DepartureCode}→{seg.ArrivalCode} {seg.MarketingCarrierCode}{seg.FlightNumber} " +
               $"{seg.DepartureDateTime.ToString("ddMMM HH:mm", CultureInfo.InvariantCulture).ToUpperInvariant()} " +
               $"C:{seg.ReservationClassCode} " +
               $"S:{status} N:{newStatus} O:{oldStatus} " +
               $"W:{node.SegmentWeight:F1} " +
               $"P:{node.Parents.Count} C:{node.Children.Count} " +
               $"@{node.AppearedAt:yyyy-MM-dd HH:mm:ss}";
    }

    /// <summary>
    /// Returns a fixed message for a null or empty array. Otherwise it lists every change with its
    /// segments; current segments are capped at five with a count of the rest, and last segments
    /// are capped at three.
    /// </summary>
    public static string GetScheduleChangeDebugInfo(this GdsScheduleChangeEx[] changes)
    {
        if (changes == null || changes.Length == 0)
        {
            return "No schedule changes found.";
        }

        var sb = new StringBuilder();
        sb.AppendLine($"=== SCHEDULE CHANGES ({changes.Length}) ===");
        sb.AppendLine();

        var activeCount = changes.Count(c => c.IsActive);
        var resolvedCount = changes.Count(c => !c.IsActive);
        var manualCount = changes.Count(c => c.IsManualChange == true);
        sb.AppendLine($"Active: {activeCount}, Resolved: {resolvedCount}, Manual: {manualCount}");
        sb.AppendLine();

        for (int i = 0; i < changes.Length; i++)
        {
            var change = changes[i];
            sb.AppendLine($"--- Change #{i + 1} ---");
            sb.AppendLine($"  IsActive: {change.IsActive}");
            sb.AppendLine($"  Resolved: {change.Resolved?.ToString("yyyy-MM-dd HH:mm:ss") ?? "(null)"}");
            sb.AppendLine($"  IsManual: {change.IsManualChange}");
            sb.AppendLine($"  ChangeTime: {change.ChangeTimeUtc:yyyy-MM-dd HH:mm:ss}");
            sb.AppendLine($"  Route: {change.OldDepartureCode}→{change.OldArrivalCode} => {change.NewDepartureCode}→{change.NewArrivalCode}");

            sb.AppendLine($"  OldSegments ({change.OldSegments.Length}):");
            foreach (var seg in change.OldSegments)
            {
                sb.AppendLine($"    {FormatSegment(seg)}");
            }

            sb.AppendLine($"  NewSegments ({change.NewSegments.Length}):");
            foreach (var seg in change.NewSegments)
            {
                sb.AppendLine($"    {FormatSegment(seg)}");
            }

            sb.AppendLine($"  CurrentSegments ({change.CurrentSegments.Length}):");
            foreach (var seg in change.CurrentSegments.Take(5))
            {
                sb.AppendLine($"    {FormatSegment(seg)}");
            }
            if (change.CurrentSegments.Length > 5)
            {
                sb.AppendLine($"    ... and {change.CurrentSegments.Length - 5} more");
            }

            sb.AppendLine($"  LastSegments ({change.LastSegments.Length}):");
            foreach (var seg in change.LastSegments.Take(3))
            {
                sb.AppendLine($"    {FormatSegment(seg)}");
            }

            sb.AppendLine($"  NoAlternatives: {change.NoAlternatives}");
            sb.AppendLine($"  DepartureShift: {change.DepartureShift()}");
            sb.AppendLine($"  ArrivalShift: {change.ArrivalShift()}");
            sb.AppendLine();
        }

        return sb.ToString();
    }

    /// <summary>
    /// Segment line with dates formatted in the current culture and any tags appended in brackets;
    /// a null segment prints as (null).
    /// </summary>
    private static string FormatSegment(GdsTinyFlightSegment? seg)
    {
        if (seg == null) return "(null)";

        var status = seg.Status ?? "---";
        var newStatus = seg.NewStatus ?? "---";
        var oldStatus = seg.OldStatus ?? "---";
        var tags = seg.Tags == null || !seg.Tags.Any() ? "" : " [" + string.Join(",", seg.Tags) + "]";

        return $"{seg.DepartureCode}→{seg.ArrivalCode} {seg.MarketingCarrierCode}{seg.FlightNumber} {seg.ReservationClassCode} " +
               $"{seg.DepartureDateTime:ddMMM HH:mm}→{seg.ArrivalDateTime:HH:mm} " +
               $"S:{status} N:{newStatus} O:{oldStatus}{tags}";
    }

    /// <summary>
    /// Compares two runs by segment-state lists, change counts, and the changes whose keys exist in
    /// only one run, listing at most ten of each.
    /// </summary>
    public static string CompareDebugInfo(
        GdsScheduleChangeEx[] oldChanges,
        GdsScheduleChangeEx[] newChanges,
        GdsTinyFlightSegment[] oldState,
        GdsTinyFlightSegment[] newState)
    {
        var sb = new StringBuilder();
        sb.AppendLine("=== COMPARISON DEBUG ===");
        sb.AppendLine();

        sb.AppendLine("--- Segment State ---");
        sb.AppendLine($"Old state count: {oldState.Length}");
        sb.AppendLine($"New state count: {newState.Length}");
        var oldStateStr = string.Join(", ", oldState.Select(s => $"{s.DepartureCode}→{s.ArrivalCode} {s.DepartureDateTime:ddMMM HH:mm}"));
        var newStateStr = string.Join(", ", newState.Select(s => $"{s.DepartureCode}→{s.ArrivalCode} {s.DepartureDateTime:ddMMM HH:mm}"));
        sb.AppendLine($"Old: {oldStateStr}");
        sb.AppendLine($"New: {newStateStr}");
        sb.AppendLine();

        sb.AppendLine("--- Changes ---");
        sb.AppendLine($"Old changes: {oldChanges.Length}, New changes: {newChanges.Length}");
        sb.AppendLine();

        var oldActiveCount = oldChanges.Count(c => c.IsActive);
        var newActiveCount = newChanges.Count(c => c.IsActive);
        var oldResolvedCount = oldChanges.Count(c => !c.IsActive);
        var newResolvedCount = newChanges.Count(c => !c.IsActive);

        sb.AppendLine($"Active: {oldActiveCount} -> {newActiveCount}");
        sb.AppendLine($"Resolved: {oldResolvedCount} -> {newResolvedCount}");
        sb.AppendLine();

        // Keys go into sets, so several changes sharing a route pair and minute count as one in
        // the difference lists.
        var oldKeys = new HashSet<string>(oldChanges.Select(c => GetChangeKey(c)));
        var newKeys = new HashSet<string>(newChanges.Select(c => GetChangeKey(c)));

        var onlyInOld = oldKeys.Except(newKeys).ToList();
        var onlyInNew = newKeys.Except(oldKeys).ToList();

        if (onlyInOld.Any())
        {
            sb.AppendLine($"--- Missing in new ({onlyInOld.Count}) ---");
            foreach (var key in onlyInOld.Take(10))
            {
                sb.AppendLine($"  {key}");
            }
            sb.AppendLine();
        }

        if (onlyInNew.Any())
        {
            sb.AppendLine($"--- Extra in new ({onlyInNew.Count}) ---");
            foreach (var key in onlyInNew.Take(10))
            {
                sb.AppendLine($"  {key}");
            }
            sb.AppendLine();
        }

        return sb.ToString();
    }

    /// <summary>
    /// Identifies a change by its old route, its new route and its change time truncated to the
    /// minute.
    /// </summary>
    private static string GetChangeKey(GdsScheduleChangeEx change)
    {
        var oldRoute = $"{change.OldDepartureCode}→{change.OldArrivalCode}";
        var newRoute = $"{change.NewDepartureCode}→{change.NewArrivalCode}";
        var changeTime = change.ChangeTimeUtc.ToString("yyyy-MM-dd HH:mm");
        return $"{oldRoute}→{newRoute} @ {changeTime}";
    }

    #endregion
    
    
    #region Comparison Utilities

    /// <summary>
    /// Mutable state of one change while the replay runs. OldNodes and NewNodes are lists, so
    /// callers check Contains before adding to keep them free of duplicates.
    /// </summary>
    private class ActiveChangeTracker
    {
        /// <summary>
        /// Earliest slice time credited to the change; merges keep the smaller value.
        /// </summary>
        public DateTime ChangeTime;
        public List<SegmentNode> OldNodes = new();
        public List<SegmentNode> NewNodes = new();
        /// <summary>
        /// Null while the change is open. A set value can still be cleared by UpdateManualFlag when
        /// a new non-deleted node joins.
        /// </summary>
        public DateTime? ResolvedTime;
        /// <summary>
        /// Nullable; every tracker created in this file starts as true, and it only ever moves to
        /// false.
        /// </summary>
        public bool? IsManual;

        /// <summary>
        /// Ignores deleted nodes. Any other node reopens the tracker, and a new status from the
        /// listed set marks it non-manual; nothing sets it back to true.
        /// </summary>
        public void UpdateManualFlag(SegmentNode node)
        {
            if (node.IsDeleted) return;

            ResolvedTime = null;
            
            var newStatus = node.Segment.NewStatus;

            if (newStatus is "TK" or "UC" or "UN" or "HX" or "KK" or "HN" or "HL" or "WK" or "SC")
            {
                IsManual = false;
            }
        }

    }

    /// <summary>
    /// Treats segments as equal when route, carrier, flight number, class and both times match. The
    /// hash omits ReservationClassCode, which stays consistent because equal segments still hash
    /// alike; segments differing only in class share a hash but compare as different.
    /// </summary>
    private class SegmentEqualityComparer : IEqualityComparer<GdsTinyFlightSegment>
    {
        public bool Equals(GdsTinyFlightSegment x, GdsTinyFlightSegment y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x is null || y is null) return false;

            return x.DepartureCode == y.DepartureCode &&
                   x.ArrivalCode == y.ArrivalCode &&
                   x.MarketingCarrierCode == y.MarketingCarrierCode &&
                   x.FlightNumber == y.FlightNumber &&
                   x.DepartureDateTime == y.DepartureDateTime &&
                   x.ReservationClassCode == y.ReservationClassCode &&
                   x.ArrivalDateTime == y.ArrivalDateTime;
        }

        public int GetHashCode(GdsTinyFlightSegment obj)
        {
            return HashCode.Combine(
                obj.DepartureCode,
                obj.ArrivalCode,
                obj.MarketingCarrierCode,
                obj.FlightNumber,
                obj.DepartureDateTime,
                obj.ArrivalDateTime);
        }
    }

    #endregion
}
