/*
 * Replays itinerary history records in time order to build a graph of segment nodes. Each
 * cancelled, deleted, changed or accepted segment is linked below the node it came from, and each
 * added segment below the node it replaces. Build sorts the records and hands each to
 * ProcessRecord, which handles change types in a fixed order, tries chain-level matching of
 * splits, merges and replacements, parks nodes that found no partner in _unlinkedChanges, and
 * renumbers weights. After the last record, ResolveUnlinkedChanges makes route-based links for
 * whatever is left and clears the list. All state lives in fields that Build does not reset, so a
 * second Build on the same instance starts from the nodes of the first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BrivoLio.Linq;
using EVDEFEN.Travel.DataFabric.Adsl;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.ReferalData;

namespace EVDEFEN.Travel.SegmentEvolution
{
    /// <summary>
    /// Строитель графа эволюции сегментов
    /// </summary>
    public class EvolutionGraphBuilder
    {
        /// <summary>
        /// Every node created, in creation order; this list becomes the graph, and most parent
        /// searches scan it.
        /// </summary>
        private readonly List<SegmentNode> _allNodes = new();
        /// <summary>
        /// Nodes currently treated as live, keyed by node Id. An entry is removed when its node is
        /// cancelled, deleted, changed, accepted or replaced; RebuildSegmentWeights and
        /// FindRouteSegments read only this dictionary.
        /// </summary>
        private readonly Dictionary<string, SegmentNode> _activeSegments = new();
        private readonly Microsoft.Extensions.Logging.ILogger _logger;
        /// <summary>
        /// Counter for the id strings passed to new nodes; it advances even when ProcessAccepted
        /// later discards the node it made.
        /// </summary>
        private int _nextNodeId = 0;
        /// <summary>
        /// Nodes that got no link when created: additions wait for a parent, cancellations and
        /// deletions wait for a child. TryLinkNodes drops a child from here as soon as it is
        /// linked, and ResolveUnlinkedChanges empties the list at the end of Build.
        /// </summary>
        private readonly List<UnlinkedChange> _unlinkedChanges = new(); // Changed/Accepted без родителя


        /// <summary>
        /// The logger is optional; every log call uses the null-conditional operator, so passing
        /// null simply turns logging off.
        /// </summary>
        public EvolutionGraphBuilder(Microsoft.Extensions.Logging.ILogger logger = null)
        {
            _logger = logger;
        }


        /// <summary>
        /// Records are replayed oldest first, and OrderBy is stable, so records with equal
        /// RecordTimeUtc keep their input order. Unlinked changes are resolved only once, after all
        /// records, so a late addition can still pair with an early cancellation on the same route.
        /// </summary>
        public EvolutionGraph Build(DataContext context, IEnumerable<ItineraryHistoryRecord> history)
        {
            if (history == null)
                throw new ArgumentNullException(nameof(history));

            var orderedRecords = history.OrderBy(r => r.RecordTimeUtc).ToList();
            _logger?.LogInformation("Building evolution graph from {RecordCount} history records", orderedRecords.Count);

            foreach (var record in orderedRecords)
            {
                ProcessRecord(context, record);
            }

            ResolveUnlinkedChanges();

            _logger?.LogInformation("Graph built: {TotalNodes} nodes, {ActiveSegments} active segments",
                _allNodes.Count, _activeSegments.Count);

            // The graph receives the builder's node list and computes leaves and root from the
            // links as they stand at this point.
            return new EvolutionGraph(_allNodes);
        }

        /// <summary>
        /// Handles one record's changes in a fixed order. Cancelled and Deleted come first, so the
        /// nodes they retire are already inactive in _allNodes when Added searches inactive nodes
        /// for a parent. Added and NoActionNeeded follow, then Changed and Updated, then Accepted,
        /// which may need the nodes that Added just registered. Only non-passive Cancelled, Deleted
        /// and Added nodes enter the three lists used for split detection.
        /// </summary>
        private void ProcessRecord(DataContext context, ItineraryHistoryRecord record)
        {
            var changes = record.Changes.ToList();
            _logger?.LogDebug("Processing record at {Timestamp} with {ChangeCount} changes",
                record.RecordTimeUtc, changes.Count);

            // Сначала Cancelled
            var cancelledNodes = new List<SegmentNode>();
            var addedNodes = new List<SegmentNode>();
            var deletedNodes = new List<SegmentNode>();
            foreach (var change in changes.Where(c => c.ChangeType == SegmentChangeEnum.Cancelled))
            {
                var node = ProcessCancelled(change, record);
                if (node != null && !StatusHelpers.IsPassiveSegment(node.Segment))
                {
                    cancelledNodes.Add(node);
                }
            }

            foreach (var change in changes.Where(c => c.ChangeType == SegmentChangeEnum.Deleted))
            {
                var node = ProcessDeleted(change, record);
                if (node != null && !StatusHelpers.IsPassiveSegment(node.Segment)) 
                    deletedNodes.Add(node);
            }

            // Затем Added / NoActionNeeded
            foreach (var change in changes.Where(c =>
                c.ChangeType == SegmentChangeEnum.NoActionNeeded || c.ChangeType == SegmentChangeEnum.Added))
            {
                var node = ProcessAdded(change, record);
                // NoActionNeeded nodes are still created and may become live, but they never take
                // part in split, merge or replacement matching.
                if (change.ChangeType != SegmentChangeEnum.NoActionNeeded && node != null &&
                    !StatusHelpers.IsPassiveSegment(node.Segment))
                {
                    addedNodes.Add(node);
                }
            }

            // Затем Changed
            foreach (var change in changes.Where(c =>
                c.ChangeType == SegmentChangeEnum.Changed || c.ChangeType == SegmentChangeEnum.Updated))
            {
                ProcessChanged(change, record);
            }

            // Затем Accepted
            foreach (var change in changes.Where(c => c.ChangeType == SegmentChangeEnum.Accepted))
            {
                ProcessAccepted(change, record);
            }

            // Удаляем из _unlinkedChanges узлы у которых появились дети
            _unlinkedChanges.RemoveAll(u => u.Node.Children.Count > 0);

            // DetectSplitInRecord removes every node it links from these three lists, so
            // UpdateUnlinkedChanges afterwards sees only nodes still without a partner.
            DetectSplitInRecord(context, addedNodes, cancelledNodes, deletedNodes);

            // Обновляем _unlinkedChanges — добавляем новые узлы без родителя и детей из ЭТОЙ записи
            UpdateUnlinkedChanges(record, addedNodes, cancelledNodes, deletedNodes);

            RebuildSegmentWeights(context);

            // When the record also contains an Accepted change, the deleted nodes still in
            // deletedNodes (those not used by split matching) become final. That excludes them
            // from FindDirectParent and FindLooseParent in later records.
            if (
                record.Changes.Any(c => c.ChangeType == SegmentChangeEnum.Accepted))
            {
                foreach (var deletedNode in deletedNodes)
                {
                    deletedNode.IsFinalyDeleted = true;
                }
            }


            LogGraphState($"After record at {record.RecordTimeUtc}");
        }

        /// <summary>
        /// Renumbers every live node 1, 2, 3 and so on by departure time. This happens only when at
        /// least one live node has weight 0 and every live node is HK or passive. Example: live
        /// segments departing on the 1st, 4th and 9th, one of them with weight 0, get weights 1, 2
        /// and 3, replacing any earlier values. With no live segments, All is true and nothing
        /// happens.
        /// </summary>
        private void RebuildSegmentWeights(DataContext context)
        {
            if (_activeSegments.Values.All(n => n.SegmentWeight != 0))
                return;

            // A single live node in any other status leaves all weights untouched.
            if(_activeSegments.Values.Any(n=>n.Segment.NormalizedNewStatus != "HK" && !StatusHelpers.IsPassiveSegmentStatus(n.Segment.NormalizedNewStatus))) return;

            int weight = 1;
            foreach (var node in
                     _activeSegments.Values.OrderBy(n => n.Segment.GetDepartureDateTimeUtc(context)))
            {
                node.SegmentWeight = weight++;
            }

            _logger?.LogDebug("Rebuilt segment weights: {Count} segments", _activeSegments.Count);
        }
        
        
        /// <summary>
        /// Finds the live node with the same segment key that appeared before this record and
        /// records the cancellation as a new inactive child that inherits its weight. When no such
        /// node exists, returns null and creates nothing.
        /// </summary>
        private SegmentNode? ProcessCancelled(SegmentChange change, ItineraryHistoryRecord record)
        {
            // Пробуем найти активный сегмент
            var existingNode = FindActiveSegment(change.Segment, record.RecordTimeUtc);

            if (existingNode == null)
            {
                _logger?.LogWarning("Cancelled segment {Segment} not found in active segments",
                    change.Segment.ToHumanString(false));
                return null;
            }

            // создаём узел для Cancelled
            var newNode = CreateNode(change, record, existingNode.SegmentWeight);
            newNode.IsActive = false;
            newNode.IsCancelled = true;
            newNode.CancelledAt = record.RecordTimeUtc;

            // Linking fails when the old node already has a child, or the new node already has a
            // parent, with the same Id. The node is then parked as a non-addition so that a later
            // addition on its route can still claim it.
            if (!TryLinkNodes(existingNode, newNode))
            {
                _unlinkedChanges.Add(new UnlinkedChange
                {
                    Node = newNode,
                    Timestamp = record.RecordTimeUtc,
                    IsAddition = false,
                    RouteKey = GetRouteKey(newNode.Segment),
                    SegmentKey = GetSegmentKey(newNode.Segment)
                });
                _logger?.LogDebug("Added to unlinked: {Segment} (cancelled)", newNode.Segment.ToHumanString(false));

            }
            
            // Only the dictionary entry is removed here. Once linked, the Cancelled child is what
            // keeps FindActiveSegment from returning the old node again, because it skips nodes
            // with such children.
            _activeSegments.Remove(existingNode.Id);

            _allNodes.Add(newNode);
            return newNode;
        }

        /// <summary>
        /// Creates the node for an Added or NoActionNeeded change with weight 0, so CreateNode
        /// falls back to the segment number. Whether the node is live depends on its status, not on
        /// the change type.
        /// </summary>
        private SegmentNode? ProcessAdded(SegmentChange change, ItineraryHistoryRecord record)
        {
            var newNode = CreateNode(change, record, 0);

            newNode.IsActive = StatusHelpers.IsActiveStatus(newNode.Segment);

            // Ищем родителя только при реальном Added, NoActionNeeded — самостоятельное добавление (кривое)
            var parentNode = (change.ChangeType == SegmentChangeEnum.NoActionNeeded)
                ? null
                : FindPotentialParent(newNode, record.RecordTimeUtc);

            // A linked parent is marked replaced, which removes it from every later parent search
            // that filters on IsReplaced.
            if (parentNode != null && TryLinkNodes(parentNode, newNode))
            {
                parentNode.IsReplaced = true;
                _activeSegments.Remove(parentNode.Id);

                _logger?.LogDebug("Linked added {Segment} to parent {Parent}",
                    newNode.Segment.ToHumanString(false), parentNode.Segment.ToHumanString(false));
            }
            else
            {
                // Passive additions without a parent are not parked.
                if (change.ChangeType != SegmentChangeEnum.NoActionNeeded
                    && !StatusHelpers.IsPassiveSegment(newNode.Segment))
                {
                    _unlinkedChanges.Add(new UnlinkedChange
                    {
                        Node = newNode,
                        Timestamp = record.RecordTimeUtc,
                        IsAddition = true,
                        RouteKey = GetRouteKey(newNode.Segment),
                        SegmentKey = GetSegmentKey(newNode.Segment)
                    });
                    _logger?.LogDebug("Added to unlinked: {Segment} (added)", newNode.Segment.ToHumanString(false));
                }
            }

            if (newNode.IsActive)
            {
                // Удаляем дубликаты из _activeSegments с тем же SegmentKey
                var segmentKey = GetSegmentKey(newNode.Segment);
                // Only the first other live node with the same segment key is dropped from the
                // dictionary, and its node stays unchanged in _allNodes. The indexer write then
                // overwrites any entry that already has this node's Id.
                var duplicate = _activeSegments.Values.FirstOrDefault(n => GetSegmentKey(n.Segment) == segmentKey);
                if (duplicate != null && duplicate.Id != newNode.Id)
                {
                    _activeSegments.Remove(duplicate.Id);
                }

                _activeSegments[newNode.Id] = newNode;
            }

            _allNodes.Add(newNode);
            return newNode;
        }
        
        /// <summary>
        /// Handles both Changed and Updated. It looks for a live node with the same segment key,
        /// then for the latest leaf whose segment IsParent of the changed one. The new node
        /// inherits that node's weight and takes its place in the dictionary. Unlike Cancelled, a
        /// failed link is only logged: the old node is still retired and the new one still
        /// registered.
        /// </summary>
        private SegmentNode? ProcessChanged(SegmentChange change, ItineraryHistoryRecord record)
        {
            var existing = FindActiveSegment(change.Segment, record.RecordTimeUtc) ?? FindParentSegment(change.Segment, record.RecordTimeUtc);
                
            if (existing == null)
            {
                _logger?.LogWarning("Changed segment {Segment} not found in active segments",
                    change.Segment.ToHumanString(false));
                return null;
            }

            var newNode = CreateNode(change, record, existing.SegmentWeight);
            newNode.IsActive = StatusHelpers.IsActiveStatus(newNode.Segment);

            if (!TryLinkNodes(existing, newNode))
            {
                _logger?.LogWarning("Failed to link changed segment {Segment}", change.Segment.ToHumanString(false));
            }

            _activeSegments.Remove(existing.Id);
            existing.IsActive = false;

            if (newNode.IsActive)
            {
                _activeSegments[newNode.Id] = newNode;
            }

            _allNodes.Add(newNode);
            return newNode;
        }

        private SegmentNode? ProcessAccepted(SegmentChange change, ItineraryHistoryRecord record)
        {
            // FindSegmentByPredicate only accepts nodes that appeared strictly before the given
            // time. The second lookup, one millisecond later, therefore also finds a node created
            // earlier in this same record, such as one just added.
            var existing = FindActiveSegment(change.Segment, record.RecordTimeUtc)
                           ?? FindActiveSegment(change.Segment, record.RecordTimeUtc.AddMilliseconds(1));
            var newNode = CreateNode(change, record, existing?.SegmentWeight ?? 0);
            // An accepted node is live whatever its status.
            newNode.IsActive = true;
            if (existing == null)
            {
                // As a last resort the general parent search is used, and the weight is copied
                // again from whatever it returns.
                existing = FindPotentialParent(newNode, record.RecordTimeUtc);
                newNode.SegmentWeight = existing?.SegmentWeight ?? 0;
            }

            if (existing == null)
            {
                _logger?.LogWarning("Accepted segment {Segment} not found in active segments",
                    change.Segment.ToHumanString(false));
                // The node created above is discarded here and never enters _allNodes.
                return null;
            }

            if (!TryLinkNodes(existing, newNode))
            {
                _logger?.LogWarning("Failed to link accepted segment {Segment}", change.Segment.ToHumanString(false));
            }

            _activeSegments.Remove(existing.Id);
            existing.IsActive = false;
            _activeSegments[newNode.Id] = newNode;

            _allNodes.Add(newNode);
            return newNode;
        }

        /// <summary>
        /// Finds the latest leaf whose segment IsParent of the deleted one, or else the node of the
        /// first parked change with the same segment key. It then adds an inactive Deleted child
        /// that copies the found node's segment and weight. When neither search succeeds, returns
        /// null without creating a node.
        /// </summary>
        private SegmentNode? ProcessDeleted(SegmentChange change, ItineraryHistoryRecord record)
        {
            var existing = FindParentSegment(change.Segment, record.RecordTimeUtc);
            if (existing == null)
            {
                var potentialParent = _unlinkedChanges.FirstOrDefault(u => u.SegmentKey == GetSegmentKey(change.Segment));
                if (potentialParent != null)
                {
                    existing = potentialParent.Node;
                }
            }
            if (existing == null)
            {
                _logger?.LogWarning("Deleted segment {Segment} not found",
                    change.Segment.ToHumanString(false));
                return null;
            }

            // This node is built directly rather than through CreateNode, so the inherited weight
            // is kept as is, even when it is 0.
            var newNode = new SegmentNode($"D{_nextNodeId++:D6}", existing.Segment, record.RecordTimeUtc, SegmentChangeEnum.Deleted, existing.SegmentWeight)
            {
                IsActive = false,
                IsDeleted = true,
                DeletedAt = record.RecordTimeUtc
            };

            // The link result is ignored; the old node is retired either way.
            TryLinkNodes(existing, newNode);
            _activeSegments.Remove(existing.Id);
            existing.IsActive = false;
            _allNodes.Add(newNode);

            return newNode;
        }

        /// <summary>
        /// Tries three searches, from strictest to loosest, and returns the first hit: retired leaf
        /// nodes on the same route, then parked cancellations or deletions with the same route key,
        /// then looser matches over all retired nodes.
        /// </summary>
        private SegmentNode? FindPotentialParent(SegmentNode newNode, DateTime recordTime)
        {
            return
                FindDirectParent(newNode, recordTime)
                ?? FindUnlinkedParent(newNode, recordTime)
                ?? FindLooseParent(newNode, recordTime)
                ?? null;
        }

        /// <summary>
        /// Every tier keeps only inactive, not finally deleted nodes of the same passive kind that
        /// appeared no later than the record. Tier one also requires a not yet replaced leaf on the
        /// same route whose NewStatus equals the new segment's OldStatus (for example UN followed
        /// by UN); tier two drops the status check. Ties go to the latest CancelledAt, and nodes
        /// without a CancelledAt sort last because null compares lowest.
        /// </summary>
        private SegmentNode? FindDirectParent(SegmentNode newNode, DateTime recordTime)
        {
            var isPassive = StatusHelpers.IsPassiveSegment(newNode.Segment);

            var _candidates = _allNodes
                .Where(n => n.IsActive == false && n.IsReplaced == false && n.IsFinalyDeleted == false)
                .Where(n => StatusHelpers.IsPassiveSegment(n.Segment) == isPassive)
                .Where(n => n.Children.Count == 0)
                .Where(n => n.AppearedAt <= recordTime)
                .Where(n => n.Segment.NewStatus == newNode.Segment.OldStatus)
                .Where(n => SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                .OrderByDescending(n => n.CancelledAt)
                .FirstOrDefault();
                if(_candidates == null)
                    _candidates = _allNodes
                        .Where(n => n.IsActive == false && n.IsReplaced == false && n.IsFinalyDeleted == false)
                        .Where(n => StatusHelpers.IsPassiveSegment(n.Segment) == isPassive)
                        .Where(n => n.Children.Count == 0)
                        .Where(n => n.AppearedAt <= recordTime)
                        .Where(n => SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                        .OrderByDescending(n => n.CancelledAt)
                        .FirstOrDefault();

            // Tier three also accepts replaced nodes and nodes with children. It then moves from
            // the best match down to the leaves collected from it, keeping only leaves that pass
            // the same filters.
            if (_candidates == null)
            {
                _candidates = _allNodes
                    .Where(n => n.IsActive == false && n.IsFinalyDeleted == false)
                    .Where(n => StatusHelpers.IsPassiveSegment(n.Segment) == isPassive)
                    .Where(n => n.AppearedAt <= recordTime)
                    .Where(n => SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                    .OrderByDescending(n => n.CancelledAt)
                    .FirstOrDefault();

                if (_candidates != null)
                {
                    var leafs = _candidates
                        .CollectLeaves()
                        .Where(n => n.IsActive == false && n.IsFinalyDeleted == false)
                        .Where(n => StatusHelpers.IsPassiveSegment(n.Segment) == isPassive)
                        .Where(n => n.AppearedAt <= recordTime)
                        .OrderByDescending(n => n.CancelledAt)
                        .ToArray();
                    // Only an unambiguous result is used: exactly one qualifying leaf becomes the
                    // parent, while none or several give null. With several leaves and a debugger
                    // attached, execution breaks here.
                    _candidates = leafs.Length == 1
                        ? leafs.FirstOrDefault()
                        : null;
                    if (leafs.Length > 1 && System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();
                }
            }

            return _candidates;
        }

        /// <summary>
        /// Searches parked cancellations and deletions only, requiring the same passive kind and an
        /// identical route key. A node whose NewStatus matches the new segment's OldStatus is
        /// preferred, and within each pass the most recently parked node wins.
        /// </summary>
        private SegmentNode? FindUnlinkedParent(SegmentNode newNode, DateTime recordTime)
        {
            var isPassive = StatusHelpers.IsPassiveSegment(newNode.Segment);

            var candidates = _unlinkedChanges
                .Where(u => !u.IsAddition)
                .Where(u => StatusHelpers.IsPassiveSegment(u.Node.Segment) == isPassive)
                .Where(u => u.RouteKey == GetRouteKey(newNode.Segment))
                .Where(u => u.Node.Segment.NewStatus == newNode.Segment.OldStatus)
                .OrderByDescending(u => u.Timestamp)
                .Select(u => u.Node)
                .FirstOrDefault();
            if(candidates == null)
                 candidates = _unlinkedChanges
                .Where(u => !u.IsAddition)
                .Where(u => StatusHelpers.IsPassiveSegment(u.Node.Segment) == isPassive)
                .Where(u => u.RouteKey == GetRouteKey(newNode.Segment))
                .OrderByDescending(u => u.Timestamp)
                .Select(u => u.Node)
                .FirstOrDefault();
            return candidates;
        }

        /// <summary>
        /// Four fallbacks, each over retired, not replaced, not finally deleted leaves of the same
        /// passive kind that appeared by the record time: same route with status continuity; same
        /// route key with status continuity, ordered by CancelledAt or else DeletedAt; same route
        /// without the status check and excluding deleted nodes; same route key without the status
        /// check.
        /// </summary>
        private SegmentNode? FindLooseParent(SegmentNode newNode, DateTime recordTime)
        {
            var isPassive = StatusHelpers.IsPassiveSegment(newNode.Segment);

            var candidates = _allNodes
                .Where(n => n.IsActive == false && n.IsReplaced == false && n.IsFinalyDeleted == false)
                .Where(n => StatusHelpers.IsPassiveSegment(n.Segment) == isPassive)
                .Where(n => n.Children.Count == 0)
                .Where(n => n.AppearedAt <= recordTime)
                .Where(n => n.Segment.NewStatus == newNode.Segment.OldStatus)
                .Where(n => SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                .OrderByDescending(n => n.CancelledAt)
                .FirstOrDefault() ?? _allNodes
                .Where(n => n.IsActive == false && n.IsReplaced == false && n.IsFinalyDeleted == false)
                .Where(n => StatusHelpers.IsPassiveSegment(n.Segment) == isPassive)
                .Where(n => n.Children.Count == 0)
                .Where(n => n.AppearedAt <= recordTime)
                .Where(n => n.Segment.NewStatus == newNode.Segment.OldStatus)
                .Where(n => GetRouteKey(n.Segment) == GetRouteKey(newNode.Segment))
                .OrderByDescending(n => n.CancelledAt ?? n.DeletedAt)
                .FirstOrDefault() 
                        ?? _allNodes
                            .Where(n => n.IsActive == false && n.IsDeleted == false && n.IsReplaced == false && n.IsFinalyDeleted == false)
                            .Where(n => StatusHelpers.IsPassiveSegment(n.Segment) == isPassive)
                            .Where(n => n.Children.Count == 0)
                            .Where(n => n.AppearedAt <= recordTime)
                            .Where(n => SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                            .OrderByDescending(n => n.CancelledAt)
                            .FirstOrDefault()
                        ?? _allNodes
                            .Where(n => n.IsActive == false && n.IsReplaced == false && n.IsFinalyDeleted == false)
                            .Where(n => StatusHelpers.IsPassiveSegment(n.Segment) == isPassive)
                            .Where(n => n.Children.Count == 0)
                            .Where(n => n.AppearedAt <= recordTime)
                            .Where(n => GetRouteKey(n.Segment) == GetRouteKey(newNode.Segment))
                            .OrderByDescending(n => n.CancelledAt ?? n.DeletedAt)
                            .FirstOrDefault();

            return candidates;
        }

        /// <summary>
        /// Among parked cancellations and deletions in status UN or UC that have no child and are
        /// not replaced, returns the first one leaving from the new segment's departure code.
        /// Failing that, it returns the first one arriving at the new segment's arrival code,
        /// otherwise null.
        /// </summary>
        private SegmentNode? FindChainParent(SegmentNode newNode, DateTime recordTime)
        {
            var unlinkedCancelled = _unlinkedChanges
                .Where(u => !u.IsAddition && (u.Node.Segment.NewStatus == "UN" ||
                                              u.Node.Segment.NewStatus == "UC") && u.Node.Children.Count == 0 && u.Node.IsReplaced == false)
                .Select(u => u.Node)
                .ToList();

            if (!unlinkedCancelled.Any()) return null;

            var newDepartureCode = newNode.Segment.DepartureCode;
            var newArrivalCode = newNode.Segment.ArrivalCode;

            var chainStart = unlinkedCancelled.FirstOrDefault(uc => uc.Segment.DepartureCode == newDepartureCode);
            if (chainStart != null) return chainStart;

            var chainEnd = unlinkedCancelled.FirstOrDefault(uc => uc.Segment.ArrivalCode == newArrivalCode);
            if (chainEnd != null) return chainEnd;

            var chainMid = unlinkedCancelled.FirstOrDefault(uc =>
                uc.Segment.DepartureCode == newDepartureCode || uc.Segment.ArrivalCode == newArrivalCode);
            return chainMid;
        }

        /// <summary>
        /// Удаляет узлы, которые уже использованы в связях
        /// </summary>
        private void RemoveUsedNodes(List<SegmentNode> addedNodes, List<SegmentNode> cancelledNodes,
            List<SegmentNode> used)
        {
            // Removes linked nodes from both working lists and from _unlinkedChanges, so later
            // matching steps in the same record do not reuse them.
            foreach (var usedNode in used)
            {
                addedNodes.Remove(usedNode);
                cancelledNodes.Remove(usedNode);
                _unlinkedChanges.RemoveAll(x => x.Node == usedNode);
            }
        }


        /// <summary>
        /// Treats one cancelled chain as replaced by all the added nodes together. It needs at
        /// least one cancelled node, at least two added nodes, and a chain whose first departure
        /// and last arrival bound a contiguous route formed by the added nodes.
        /// </summary>
        private void DetectSplit(DataContext context, List<SegmentNode> addedNodes, List<SegmentNode> cancelledNodes)
        {
            if (cancelledNodes.Count == 0 || addedNodes.Count <= 1) return;

            var cancelledChains = BuildCancelledChains(context, cancelledNodes);
            var usedNodes = new List<SegmentNode>();

            foreach (var chain in cancelledChains)
            {
                if (!SegmentsFormRoute(context, addedNodes, chain.First().Segment.DepartureCode,
                        chain.Last().Segment.ArrivalCode))
                {
                    continue;
                }

                _logger?.LogInformation("Detected split: {Cancelled} → {Added}",
                    string.Join(" + ", chain.Select(x => x.Segment.ToHumanString(false))),
                    string.Join(" + ", addedNodes.Select(n => n.Segment.ToHumanString(false))));

                // Пересчитываем вес added-сегментов по диапазону весов цепочки

                var minWeight = chain.Min(n => n.SegmentWeight);
                var maxWeight = chain.Max(n => n.SegmentWeight);
                // Added nodes, in departure order, get weights spread evenly over the chain's
                // range. Example: chain weights 2 and 6 give a step of (6 − 2) / 1 = 4, so three
                // added nodes get 2, 6 and 10. A one-node chain gives a step of 0, so every added
                // node gets the same weight.
                var weightStep = chain.Length > 1 ? (maxWeight - minWeight) / (chain.Length - 1) : 0;
                double current = minWeight;

                foreach (var added in addedNodes.OrderBy(n => n.Segment.GetDepartureDateTimeUtc(context)))
                {
                    added.SegmentWeight = current;
                    current += weightStep;

                    foreach (var cancelled in chain)
                    {
                        // Every chain node becomes a parent of every added node; a pair counts as
                        // used only when its link is new.
                        if (TryLinkNodes(cancelled, added))
                        {
                            cancelled.IsReplaced = true;
                            _activeSegments.Remove(cancelled.Id);
                            usedNodes.Add(added);
                            usedNodes.Add(cancelled);
                        }
                    }
                }
            }

            RemoveUsedNodes(addedNodes, cancelledNodes, usedNodes);
        }

        /// <summary>
        /// Orders the cancelled nodes by weight when all weights are positive, otherwise by
        /// departure time, and returns candidate chains of connecting segments. Every node also
        /// appears alone as a one-node chain, so callers can match either a whole chain or a single
        /// segment. Duplicate chains, compared by their sequence of Ids, are removed.
        /// </summary>
        private List<SegmentNode[]> BuildCancelledChains(DataContext context, List<SegmentNode> cancelledNodes)
        {
            // Сначала проверяем SegmentWeight — если заполнен, используем его
            var orderedNodes = cancelledNodes.All(n => n.SegmentWeight > 0)
                ? cancelledNodes.OrderBy(n => n.SegmentWeight).ToList()
                : cancelledNodes.OrderBy(n => n.Segment.GetDepartureDateTimeUtc(context)).ToList();

            var result = new List<SegmentNode[]>();

            // Ищем начальные точки цепочек: те, к которым нельзя присоединить предыдущий
            var startNodes = orderedNodes
                .Where(n => !orderedNodes.Any(m =>
                {
                    if (m.Segment.ArrivalCode != n.Segment.DepartureCode) return false;
                    if (m.Id == n.Id) return false;

                    var daysDiff = n.Segment.GetDepartureDateTimeUtc(context)
                        .Subtract(m.Segment.GetArrivalDateTimeUtc(context)).TotalDays;
                    return daysDiff > 0 && daysDiff < 1;
                }))
                .ToList();

            if (startNodes.Any())
            {
                foreach (var start in startNodes)
                {
                    var chain = new List<SegmentNode> { start };
                    // One start can yield several chains when more than one continuation
                    // qualifies.
                    BuildChainRecursive(context, chain, orderedNodes, result);
                }
            }
            else
            {
                // When every node has a qualifying predecessor, as in a closed loop, chains are
                // grown from each unvisited node forwards and backwards by airport code alone,
                // with no time check, and each node is used in only one chain.
                var visited = new HashSet<SegmentNode>();

                foreach (var node in orderedNodes)
                {
                    if (visited.Contains(node)) continue;

                    var chain = new List<SegmentNode> { node };
                    var current = node;
                    while (true)
                    {
                        var next = orderedNodes.FirstOrDefault(
                            n => !visited.Contains(n) && !chain.Contains(n) &&
                                 n.Segment.DepartureCode == current.Segment.ArrivalCode);
                        if (next == null)
                        {
                            break;
                        }

                        chain.Add(next);
                        current = next;
                    }

                    // Назад (корень)
                    current = node;
                    while (true)
                    {
                        var prev = orderedNodes.FirstOrDefault(
                            n => !visited.Contains(n) && !chain.Contains(n) &&
                                 n.Segment.ArrivalCode == current.Segment.DepartureCode);
                        if (prev == null)
                        {
                            break;
                        }

                        chain.Insert(0, prev);
                        current = prev;
                    }

                    foreach (var n in chain) visited.Add(n);

                    result.Add(chain.ToArray());
                }
            }

            // Добавляем оставшиеся узлы как отдельные цепочки
            var allChainedNodes = result.SelectMany(c => c).ToHashSet();
            var remaining = orderedNodes.Where(n => !allChainedNodes.Contains(n)).ToList();

            foreach (var node in remaining)
            {
                result.Add(new[] { node });
            }

            // Добавляем каждый узел также как отдельную цепочку из одного элемента

            foreach (var node in orderedNodes)
            {
                // Makes every node available as a single-segment chain, even when it already
                // belongs to a longer one.
                if (!result.Any(c => c.Length == 1 && c[0].Id == node.Id))
                {
                    result.Add(new[] { node });
                }
            }

            return result.Distinct(new SegmentNodeArrayComparer()).ToList();
        }

        /// <summary>
        /// Extends the chain with each node that leaves from the last node's arrival airport and
        /// either has TK as its old or new status or departs more than 0 and less than 1 day after
        /// that arrival. Each branch recurses on its own copy of the chain. A chain with no
        /// continuation is added to result, so result gets one entry per maximal path. A node
        /// already in the chain is never added again, which ends the recursion.
        /// </summary>
        private void BuildChainRecursive(DataContext context, List<SegmentNode> currentChain,
            List<SegmentNode> allNodes, List<SegmentNode[]> result)
        {
            var lastNode = currentChain.Last();
            var arrivalDateTimeUtc = lastNode.Segment.GetArrivalDateTimeUtc(context);

            // Ищем продолжения цепочки с той же логикой что и изначально
            var candidates = allNodes
                .Where(n => !currentChain.Contains(n))
                .Where(n => n.Segment.DepartureCode == lastNode.Segment.ArrivalCode)
                .Where(n => n.Segment.NewStatus == "TK" || n.Segment.OldStatus == "TK" || // контакт не проверяем на совместоимость статусов
                            (n.Segment.GetDepartureDateTimeUtc(context) is var nDep &&
                             nDep.Subtract(arrivalDateTimeUtc).TotalDays > 0 &&
                             nDep.Subtract(arrivalDateTimeUtc).TotalDays < 1))
                .ToList();

            if (!candidates.Any())
            {
                result.Add(currentChain.ToArray());
            }
            else
            {
                foreach (var candidate in candidates)
                {
                    var extendedChain = new List<SegmentNode>(currentChain) { candidate };
                    BuildChainRecursive(context, extendedChain, allNodes, result);
                }
            }
        }

        /// <summary>
        /// Treats several cancelled nodes as replaced by one added node. It needs at least two
        /// cancelled nodes and one added node, and links all cancelled nodes to each added node
        /// whose endpoints they span as one contiguous route that starts within a day of its
        /// departure.
        /// </summary>
        private void DetectMerge(DataContext context, List<SegmentNode> addedNodes, List<SegmentNode> cancelledNodes)
        {
            if (cancelledNodes.Count <= 1 || addedNodes.Count == 0) return;

            var usedNodes = new List<SegmentNode>();

            foreach (var added in addedNodes)
            {
                if (!SegmentsFormRoute(context, cancelledNodes, added.Segment.DepartureCode,
                        added.Segment.ArrivalCode, added.Segment.GetDepartureDateTimeUtc(context)))
                {
                    continue;
                }

                _logger?.LogInformation("Detected merge: {Cancelled} → {Added}",
                    string.Join(" + ", cancelledNodes.Select(n => n.Segment.ToHumanString(false))),
                    added.Segment.ToHumanString(false));

                // Used nodes are removed only after the loop, so one cancelled node can become the
                // parent of several added nodes.
                foreach (var cancelled in cancelledNodes)
                {
                    if (TryLinkNodes(cancelled, added))
                    {
                        cancelled.IsReplaced = true;
                        _activeSegments.Remove(cancelled.Id);
                        usedNodes.Add(added);
                        usedNodes.Add(cancelled);
                    }
                }
            }

            RemoveUsedNodes(addedNodes, cancelledNodes, usedNodes);
        }

        /// <summary>
        /// Детекция частичной замены сегментов (TK → UC + TK)
        /// </summary>
        private void DetectPartialReplacement(List<SegmentNode> addedNodes, List<SegmentNode> cancelledNodes)
        {
            if (cancelledNodes.Count == 0)
                return;

            var hasTicketed = addedNodes.Any(n => n.Segment.NewStatus == "TK");
            var deletedNoConfirmNoCancelled = cancelledNodes
                .Any(n => n.IsDeleted && (n.Segment.NewStatus == "UN" ||
                                          n.Segment.NewStatus == "HX" ||
                                          n.Segment.NewStatus == "TK"));
            if (!hasTicketed && !deletedNoConfirmNoCancelled)
                return;

            var usedNodes = new List<SegmentNode>();

            foreach (var added in addedNodes)
            {
                foreach (var cancelled in cancelledNodes)
                {
                    if (cancelled.IsReplaced)
                        continue;

                    // Сегменты не стыкуются — пропускаем
                    if (cancelled.Segment.DepartureCode != added.Segment.DepartureCode &&
                        cancelled.Segment.ArrivalCode != added.Segment.ArrivalCode)
                        continue;

                    if (!TryLinkNodes(cancelled, added))
                        continue;

                    _logger?.LogInformation("Detected replacement: {Cancelled} → {Added}",
                        cancelled.Segment.ToHumanString(false),
                        added.Segment.ToHumanString(false));

                    cancelled.IsReplaced = true;
                    _activeSegments.Remove(cancelled.Id);
                    usedNodes.Add(added);
                    usedNodes.Add(cancelled);
                }
            }

            RemoveUsedNodes(addedNodes, cancelledNodes, usedNodes);
        }

        /// <summary>
        /// Matches this record's retired nodes against its new nodes, from most to least specific:
        /// a deleted and an added node on the same route; then whole chains; then single deleted
        /// nodes by departure airport, then by arrival airport; then DetectMerge and
        /// DetectPartialReplacement on whatever remains. Each successful step removes its nodes
        /// from the caller's lists.
        /// </summary>
        private void DetectSplitInRecord(DataContext context,
            List<SegmentNode> addedNodes,
            List<SegmentNode> cancelledNodes,
            List<SegmentNode> deletedNodes)
        {
            // Сначала привязываем удаленные к Added
            var usedDeleted = new List<SegmentNode>();
            var usedAdded = new List<SegmentNode>();
            foreach (var deleted in deletedNodes)
            {
                // An added node takes at most one deleted parent in this pass, and only if it has
                // no parent yet.
                var matchAdded = addedNodes.Where(a=>a.Parents.Count == 0 && !usedAdded.Contains(a)).FirstOrDefault(a => SegmentComparer.SameRoute(deleted.Segment, a.Segment));

                if (matchAdded != null && TryLinkNodes(deleted, matchAdded))
                {
                    usedDeleted.Add(deleted);
                    usedAdded.Add(matchAdded);
                }
            }

            foreach (var used in usedDeleted)
                deletedNodes.Remove(used);
            foreach (var used in usedAdded)
                addedNodes.Remove(used);

            // The record time is read from whichever list still has a node. When all three lists
            // are empty, the method ends here, before merge and replacement detection.
            var recordTime = addedNodes.FirstOrDefault()?.AppearedAt
                             ?? cancelledNodes.FirstOrDefault()?.AppearedAt
                             ?? deletedNodes.FirstOrDefault()?.AppearedAt;
            if (!recordTime.HasValue) return;

            // Собираем все добавленные, отменённые и удалённые узлы
            var allCancelledNodes = _allNodes
                .Where(n => !StatusHelpers.IsPassiveSegment(n.Segment)
                            && n.AppearedAt == recordTime
                            && n.ChangeType == SegmentChangeEnum.Added)
                .Union(_unlinkedChanges.Where(u => u.IsAddition).Select(u => u.Node))
                .ToList();

            // The cancelled side: non-passive cancellations of this record plus every non-passive
            // cancelled node in the graph that still has no child, so a cancellation from an
            // earlier record can still be matched here.
            var allRealCancelled = _allNodes
                .Where(n => !StatusHelpers.IsPassiveSegment(n.Segment)
                            && n.AppearedAt == recordTime
                            && n.IsCancelled)
                .Union(_allNodes
                    .Where(n => n.IsCancelled && n.Children.Count == 0 && !StatusHelpers.IsPassiveSegment(n.Segment)))
                .ToList();

            var allRealDeleted = _allNodes
                .Where(n => !StatusHelpers.IsPassiveSegment(n.Segment)
                            && n.AppearedAt == recordTime
                            && n.ChangeType == SegmentChangeEnum.Deleted)
                .ToList();

            // The deleted-chain branch runs only when there is no cancelled candidate at all.
            // Deleted chains are built with BuildAddedChains, so unlike cancelled chains they do
            // not also list every node on its own.
            if (allRealCancelled.Count == 0 && allRealDeleted.Count > 0 && allCancelledNodes.Count > 0)
            {
                var chainDeleted = BuildAddedChains(context, allRealDeleted);
                var chainAdded = BuildAddedChains(context, allCancelledNodes);

                foreach (var cc in chainDeleted)
                {
                    if (addedNodes.Count == 0 && deletedNodes.Count == 0)
                    {
                        break;
                    }
                    var dHead = cc.First().Segment.DepartureCode;
                    var dTail = cc.Last().Segment.ArrivalCode;

                    foreach (var ac in chainAdded)
                    {
                        // An exact leg-by-leg route match links the two chains by position and
                        // moves on to the next deleted chain. Otherwise, chains with the same
                        // first departure and last arrival are linked all to all.
                        if(TryLinkChainNodes(cc, ac, deletedNodes))
                            break;

                        var aHead = ac.First().Segment.DepartureCode;
                        var aTail = ac.Last().Segment.ArrivalCode;

                        if (dHead != aHead || dTail != aTail)
                            continue;

                        _logger?.LogInformation("Detected split from deleted: {Deleted} → {Added}",
                            string.Join(" + ", cc.Select(x => x.Segment.ToHumanString(false))),
                            string.Join(" + ", ac.Select(x => x.Segment.ToHumanString(false))));

                        // Связываем удалённые с созданными
                        foreach (var created in ac)
                        {
                            foreach (var deleted in cc)
                            {
                                TryLinkNodes(deleted, created);
                            }
                        }

                        foreach (var deleted in cc)
                        {
                            deletedNodes.Remove(deleted);
                            allRealDeleted.Remove(deleted);
                            _unlinkedChanges.RemoveAll(u => u.Node == deleted);
                        }

                        foreach (var added in ac)
                        {
                            addedNodes.Remove(added);
                            allCancelledNodes.Remove(added);
                            _unlinkedChanges.RemoveAll(u => u.Node == added);
                        }
                    }
                }
            }
            else if (allRealCancelled.Count > 0 && allCancelledNodes.Count > 0)
            {
                // Строим цепочки для всех Отменённых и создаем по ним соответствующие другие цепочки
                // Назначаем им новые Веса
                // Связываем старые сегменты с новыми

                var finalCancelled = BuildCancelledChains(context, allRealCancelled);
                var finalAdded = BuildAddedChains(context, allCancelledNodes);
                foreach (var cc in finalCancelled)
                {
                    // Stops as soon as the caller's added and cancelled lists are both empty.
                    if (addedNodes.Count == 0 && cancelledNodes.Count == 0)
                    {
                        break;
                    }
                    var dHead = cc.First().Segment.DepartureCode;
                    var dTail = cc.Last().Segment.ArrivalCode;

                    foreach (var ac in finalAdded)
                    {
                        if(TryLinkChainNodes(cc, ac, cancelledNodes))
                            break;

                        var aHead = ac.First().Segment.DepartureCode;
                        var aTail = ac.Last().Segment.ArrivalCode;

                        if (dHead != aHead || dTail != aTail)
                            continue;

                        _logger?.LogInformation("Detected split: {Cancelled} → {Added}",
                            string.Join(" + ", cc.Select(x => x.Segment.ToHumanString(false))),
                            string.Join(" + ", ac.Select(x => x.Segment.ToHumanString(false))));

                        // пересчитываем вес для второй цепочки исходя из первой цепочки
                        var minWeight = cc.Min(n => n.SegmentWeight);
                        var maxWeight = cc.Max(n => n.SegmentWeight);
                        var weightStep = cc.Length > 1 ? (maxWeight - minWeight) / (cc.Length - 1) : 0;
                        double current = minWeight;

                        foreach (var added in ac.OrderBy(n => n.Segment.GetDepartureDateTimeUtc(context)))
                        {
                            added.SegmentWeight = current;
                            current += weightStep;

                            foreach (var cancelled in cc)
                            {
                                TryLinkNodes(cancelled, added);
                            }
                        }

                        foreach (var cancelled in cc)
                        {
                            cancelledNodes.Remove(cancelled);
                            allRealCancelled.Remove(cancelled);
                            _unlinkedChanges.RemoveAll(u => u.Node == cancelled);
                        }

                        foreach (var added in ac)
                        {
                            addedNodes.Remove(added);
                            allCancelledNodes.Remove(added);
                            _unlinkedChanges.RemoveAll(u => u.Node == added);
                        }
                    }
                }
            }


            // Затем пробуем связать одиночные Deleted
            foreach (var deleted in deletedNodes)
            {
                if (usedDeleted.Contains(deleted)) continue;
                var matchAdded = addedNodes
                    .Where(a => a.Parents.Count == 0 && !usedAdded.Contains(a))
                    .FirstOrDefault(added =>
                        added.Segment.DepartureCode == deleted.Segment.DepartureCode);

                if (matchAdded != null && TryLinkNodes(deleted, matchAdded))
                {
                    usedDeleted.Add(deleted);
                    usedAdded.Add(matchAdded);
                }
            }

            // Удаляем использованные перед Merge/Replacement
            foreach (var used in usedDeleted)
                deletedNodes.Remove(used);
            foreach (var used in usedAdded)
                addedNodes.Remove(used);
            // Затем пробуем связать одиночные Deleted

            foreach (var deleted in deletedNodes)
            {
                if (usedDeleted.Contains(deleted)) continue;

                var matchAdded = addedNodes
                    .Where(a => a.Parents.Count == 0 && !usedAdded.Contains(a))
                    .FirstOrDefault(added =>
                        added.Segment.ArrivalCode == deleted.Segment.ArrivalCode);

                if (matchAdded != null && TryLinkNodes(deleted, matchAdded))
                {
                    usedDeleted.Add(deleted);
                    usedAdded.Add(matchAdded);
                }
            }

            // Удаляем использованные перед Merge/Replacement
            foreach (var used in usedDeleted)
                deletedNodes.Remove(used);
            foreach (var used in usedAdded)
                addedNodes.Remove(used);


            // Merge and replacement see only candidates that are still in the caller's lists, that
            // is, nodes not used by any step above.
            DetectMerge(context,
                allCancelledNodes.Where(a => addedNodes.Contains(a)).ToList(),
                allRealCancelled.Where(c => cancelledNodes.Contains(c)).ToList());
            DetectPartialReplacement(
                allCancelledNodes.Where(a => addedNodes.Contains(a)).ToList(),
                allRealCancelled.Where(c => cancelledNodes.Contains(c)).ToList());

            // Связывает цепочки с одинаковым маршрутом попарно
            bool TryLinkChainNodes(SegmentNode[] cc, SegmentNode[] ac, List<SegmentNode> oldNodes)
            {
                // Compares the chains as strings of airport pairs such as AAABBB→BBBCCC, so only
                // the same legs in the same order match. On a match, legs are linked by position
                // and both chains leave the working lists and _unlinkedChanges; a true result
                // tells the caller to stop trying other added chains.
                var oldRoute = string.Join("→", cc.Select(n => n.Segment.DepartureCode + n.Segment.ArrivalCode));
                var newRoute = string.Join("→", ac.Select(n => n.Segment.DepartureCode + n.Segment.ArrivalCode));
                if (oldRoute != newRoute)
                    return false;

                for (int i = 0; i < Math.Min(cc.Length, ac.Length); i++)
                {
                    TryLinkNodes(cc[i], ac[i]);
                }

                foreach (var old in cc)
                {
                    oldNodes.Remove(old);
                    _unlinkedChanges.RemoveAll(u => u.Node == old);
                }

                foreach (var added in ac)
                {
                    addedNodes.Remove(added);
                    _unlinkedChanges.RemoveAll(u => u.Node == added);
                }

                return true;
            }
        }
        
        /// <summary>
        /// Uses the same chaining rules as BuildCancelledChains and returns an empty list for no
        /// input. Nodes left out of every longer chain are added as one-node chains, but nodes
        /// already in a chain are not repeated on their own.
        /// </summary>
        private List<SegmentNode[]> BuildAddedChains(DataContext context, List<SegmentNode> addedNodes)
        {
            if (addedNodes.Count == 0) return new();

            var orderedNodes = addedNodes.All(n => n.SegmentWeight > 0)
                ? addedNodes.OrderBy(n => n.SegmentWeight).ToList()
                : addedNodes.OrderBy(n => n.Segment.GetDepartureDateTimeUtc(context)).ToList();

            var result = new List<SegmentNode[]>();
            var visited = new HashSet<SegmentNode>();

            // --- Ищем начальные точки цепочек: те, к которым нельзя присоединить предыдущий ---
            var startNodes = orderedNodes
                .Where(n => !orderedNodes.Any(m =>
                {
                    if (m.Segment.ArrivalCode != n.Segment.DepartureCode) return false;
                    if (m.Id == n.Id) return false;

                    var daysDiff = n.Segment.GetDepartureDateTimeUtc(context)
                        .Subtract(m.Segment.GetArrivalDateTimeUtc(context)).TotalDays;
                    return daysDiff > 0 && daysDiff < 1;
                }))
                .ToList();

            // --- Если есть чёткие стартовые точки, строим цепочки рекурсивно ---
            if (startNodes.Any())
            {
                foreach (var start in startNodes)
                {
                    var chain = new List<SegmentNode> { start };
                    BuildChainRecursive(context, chain, orderedNodes, result);
                }
            }
            else
            {
                // --- Fallback: строим цепочки вручную ---
                foreach (var node in orderedNodes)
                {
                    if (visited.Contains(node)) continue;

                    var chain = new List<SegmentNode> { node };
                    var current = node;

                    // Вперёд
                    while (true)
                    {
                        var next = orderedNodes.FirstOrDefault(
                            n => !visited.Contains(n) && !chain.Contains(n) &&
                                 n.Segment.DepartureCode == current.Segment.ArrivalCode);
                        if (next == null) break;
                        chain.Add(next);
                        current = next;
                    }

                    // Назад
                    current = node;
                    while (true)
                    {
                        var prev = orderedNodes.FirstOrDefault(
                            n => !visited.Contains(n) && !chain.Contains(n) &&
                                 n.Segment.ArrivalCode == current.Segment.DepartureCode);
                        if (prev == null) break;
                        chain.Insert(0, prev);
                        current = prev;
                    }

                    foreach (var n in chain) visited.Add(n);
                    result.Add(chain.ToArray());
                }
            }

            // --- Добавляем оставшиеся узлы как отдельные цепочки ---
            var allChained = result.SelectMany(c => c).ToHashSet();
            foreach (var node in orderedNodes.Where(n => !allChained.Contains(n)))
            {
                result.Add(new[] { node });
            }

            // --- Удаляем дубликаты ---
            return result.Distinct(new SegmentNodeArrayComparer()).ToList();
        }

        /// <summary>
        /// GetAncestors includes the node itself, so this is also true when one node is an ancestor
        /// of the other, or when both are the same node.
        /// </summary>
        private static bool ShareCommonAncestor(SegmentNode a, SegmentNode b)
        {
            var ancestorsA = GetAncestors(a);
            var ancestorsB = GetAncestors(b);
            return ancestorsA.Intersect(ancestorsB).Any();
        }

        /// <summary>
        /// Глубина предков = максимальное количество шагов до корня
        /// </summary>
        private static int GetAncestorDepth(SegmentNode node)
        {
            // Walks parents breadth first, visiting each Id once. For a plain chain node ← P ← G
            // it returns 2; a node without parents gives 0.
            var visited = new HashSet<string>();
            var queue = new Queue<(SegmentNode node, int depth)>();
            queue.Enqueue((node, 0));
            int maxDepth = 0;

            while (queue.Count > 0)
            {
                var (current, depth) = queue.Dequeue();
                if (!visited.Add(current.Id)) continue;

                maxDepth = Math.Max(maxDepth, depth);

                foreach (var parent in current.Parents)
                    if (!visited.Contains(parent.Id))
                        queue.Enqueue((parent, depth + 1));
            }

            return maxDepth;
        }

        private static HashSet<SegmentNode> GetAncestors(SegmentNode node)
        {
            // Returns the node itself plus everything reachable through Parents; the set prevents
            // revisits where paths join.
            var ancestors = new HashSet<SegmentNode>();
            var queue = new Queue<SegmentNode>();
            queue.Enqueue(node);

            while (queue.Count > 0)
            {
                var current = queue.Dequeue();
                if (!ancestors.Add(current)) continue;

                foreach (var parent in current.Parents)
                    if (!ancestors.Contains(parent))
                        queue.Enqueue(parent);
            }

            return ancestors;
        }

        /// <summary>
        /// Обновляет _unlinkedChanges: добавляет новые узлы из этой записи, если они без родителя и детей
        /// </summary>
        private void UpdateUnlinkedChanges(ItineraryHistoryRecord record, List<SegmentNode> addedNodes,
            List<SegmentNode> cancelledNodes, List<SegmentNode> deletedNodes)
        {
            // Удаляем из _unlinkedChanges узлы у которых появились дети
            _unlinkedChanges.RemoveAll(u => u.Node.Children.Count > 0);

            // Добавляем новые узлы без родителя и детей
            foreach (var node in addedNodes.Where(n => n.Parents.Count == 0 && n.Children.Count == 0))
            {
                if (_unlinkedChanges.Any(u => u.Node == node)) continue;

                _unlinkedChanges.Add(new UnlinkedChange
                {
                    Node = node,
                    Timestamp = record.RecordTimeUtc,
                    IsAddition = true,
                    RouteKey = GetRouteKey(node.Segment),
                    SegmentKey = GetSegmentKey(node.Segment)
                });
            }

            foreach (var node in cancelledNodes.Where(n => n.Parents.Count == 0 && n.Children.Count == 0))
            {
                if (_unlinkedChanges.Any(u => u.Node == node)) continue;

                _unlinkedChanges.Add(new UnlinkedChange
                {
                    Node = node,
                    Timestamp = record.RecordTimeUtc,
                    IsAddition = false,
                    RouteKey = GetRouteKey(node.Segment),
                    SegmentKey = GetSegmentKey(node.Segment)
                });
            }

            foreach (var node in deletedNodes.Where(n => n.Parents.Count == 0 && n.Children.Count == 0))
            {
                if (_unlinkedChanges.Any(u => u.Node == node)) continue;

                _unlinkedChanges.Add(new UnlinkedChange
                {
                    Node = node,
                    Timestamp = record.RecordTimeUtc,
                    IsAddition = false,
                    RouteKey = GetRouteKey(node.Segment),
                    SegmentKey = GetSegmentKey(node.Segment)
                });
            }
            _logger?.LogDebug("_unlinkedChanges count: {Count}", _unlinkedChanges.Count);
        }

        /// <summary>
        /// Моделирует связанные добавления и отмены через event-sourcing подход.
        /// UnlinkedChange хранит все добавления и отмены в порядке появления.
        /// Если для добавления нет парной отмены, проверяет маршрут через _activeSegments.
        /// Если маршрут есть — связывает напрямую.
        /// </summary>
        private void ResolveUnlinkedChanges()
        {
            if (!_unlinkedChanges.Any()) return;

            _logger?.LogInformation("Resolving {Count} unlinked changes", _unlinkedChanges.Count);

            // Этап 1: стандартный event-sourcing (Cancelled-Added)
            var grouped = _unlinkedChanges.GroupBy(u => u.RouteKey).ToList();

            foreach (var group in grouped)
            {
                var cancelled = group.Where(u => !u.IsAddition).ToList();
                var added = group.Where(u => u.IsAddition).ToList();

                foreach (var cancelledItem in cancelled)
                {
                    var matchingAdded = added.FirstOrDefault(a => a.Node.Parents.Count == 0);
                    if (matchingAdded != null && TryLinkNodes(cancelledItem.Node, matchingAdded.Node))
                    {
                        cancelledItem.Node.IsReplaced = true;
                        _activeSegments.Remove(cancelledItem.Node.Id);
                        _logger?.LogInformation("Resolved unlinked: {Cancelled} → {Added}",
                            cancelledItem.Node.Segment.ToHumanString(false), matchingAdded.Node.Segment.ToHumanString(false));
                    }
                }
            }

            // Этап 2: частичные замены TK→UC по маршруту
            ResolveTkToUcByRoute();

            ResolveRouteChainLinks();
            _unlinkedChanges.Clear();
        }

        /// <summary>
        /// Ищет отменённые сегменты со статусом UN или UC, маршрут которых
        /// образует цепочка добавленных TK-сегментов по DepartureCode→ArrivalCode.
        /// Связывает UC с TK.
        /// </summary>
        private void ResolveTkToUcByRoute()
        {
            // Собираем все Added со статусом TK из _unlinkedChanges
            var addedTk = _unlinkedChanges
                .Where(u => u.IsAddition && u.Node.Segment.NewStatus == "TK")
                .Select(u => u.Node)
                .ToList();

            if (!addedTk.Any()) return;

            // Cancelled (UN или UC — все кандидаты)
            var cancelledAvailable = _unlinkedChanges
                .Where(u => !u.IsAddition && (u.Node.Segment.NewStatus == "UN" ||
                                              u.Node.Segment.NewStatus == "UC"))
                .Select(u => u.Node)
                .ToList();

            if (!cancelledAvailable.Any()) return;

            foreach (var cancelled in cancelledAvailable)
            {
                if(cancelled.IsReplaced) continue;
                var startCode = cancelled.Segment.DepartureCode;
                var endCode = cancelled.Segment.ArrivalCode;

                var routeSegments = FindRouteSegmentsFromNodes(startCode, endCode, addedTk);
                if (routeSegments.Any())
                {
                    _logger?.LogInformation("Resolved TK→UC by route: {UC} → {TK}",
                        cancelled.Segment.ToHumanString(false),
                        string.Join(" + ", routeSegments.Select(t => t.Segment.ToHumanString(false))));

                    foreach (var tkChild in routeSegments)
                    {
                        if (TryLinkNodes(cancelled, tkChild))
                        {
                            cancelled.IsReplaced = true;
                            _activeSegments.Remove(cancelled.Id);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Ищет маршрут из переданного списка узлов: линейная цепочка от startCode до endCode
        /// по DepartureCode→ArrivalCode.
        /// </summary>
        private List<SegmentNode> FindRouteSegmentsFromNodes(string startCode, string endCode, List<SegmentNode> nodes)
        {
            var result = new List<SegmentNode>();
            var currentCode = startCode;

            // At each airport, takes the earliest-departing unused node leaving from it and moves
            // on to its arrival. The whole path is returned only if it reaches endCode, otherwise
            // an empty list. Example: A→B and B→C give both legs for A to C, while A→B alone gives
            // nothing; a startCode equal to endCode gives an empty list.
            while (currentCode != endCode)
            {
                var segment = nodes
                    .Where(n => !result.Contains(n) && n.Segment.DepartureCode == currentCode)
                    .OrderBy(n => n.Segment.DepartureDateTime)
                    .FirstOrDefault();

                if (segment == null) break;

                result.Add(segment);
                currentCode = segment.Segment.ArrivalCode;
            }

            return currentCode == endCode ? result : new List<SegmentNode>();
        }

        /// <summary>
        /// Обработка отменённых сегментов без прямой пары:
        /// ищет маршрут и связывает отменённый сегмент с первым сегментом маршрута
        /// </summary>
        private void ResolveRouteChainLinks()
        {
            // Собираем все незаменённые Cancelled узлы без детей
            var cancelledWithChildren = _allNodes
                    .Where(n => n.IsCancelled && !n.IsReplaced)
                .Where(n => n.Children.Count == 0)
                .ToList();

            foreach (var candidate in cancelledWithChildren)
            {
                var departureCode = candidate.Segment.DepartureCode;
                var arrivalCode = candidate.Segment.ArrivalCode;

                // Проверяем есть ли replacement через timeline
                var route = FindRouteSegments(departureCode, arrivalCode);
                if (route.Any())
                {
                    var first = route.First();
                    if (TryLinkNodes(candidate, first))
                    {
                        candidate.IsReplaced = true;
                        _activeSegments.Remove(candidate.Id);
                        _logger?.LogInformation("Chain replacement: {Cancelled} → {First} + ... ({Count} segments)",
                            candidate.Segment.ToHumanString(false), first.Segment.ToHumanString(false), route.Count);
                    }
                }
            }
        }

        private List<SegmentNode> FindRouteSegments(string startCode, string endCode)
        {
            var result = new List<SegmentNode>();
            var currentCode = startCode;

            while (currentCode != endCode)
            {
                // Each hop takes the first live node, in dictionary order, leaving the current
                // airport, with no time check, and falls back to parked additions. It stops at the
                // first airport with no continuation and returns an empty list unless endCode was
                // reached.
                var segment = _activeSegments.Values
                    .Where(n => !result.Contains(n) && n.Segment.DepartureCode == currentCode)
                    .FirstOrDefault();

                // Если не нашли в _activeSegments — ищем в _unlinkedChanges
                if (segment == null)
                {
                    segment = _unlinkedChanges
                        .Where(u => u.IsAddition)
                        .Select(u => u.Node)
                        .Where(n => !result.Contains(n) && n.Segment.DepartureCode == currentCode)
                        .FirstOrDefault();
                }

                if (segment == null) break;

                result.Add(segment);
                currentCode = segment.Segment.ArrivalCode;
            }

            return currentCode == endCode ? result : new List<SegmentNode>();
        }

        private bool SegmentsFormRoute(DataContext context, IEnumerable<SegmentNode> nodes, string startCode,
            string endCode, DateTime? departureDateTimeUtc = null)
        {
            // Sorts the segments by departure and requires that the first leaves startCode, the
            // last arrives at endCode, each arrival equals the next departure, and, when a time is
            // given, the first departure lies within one day of it either way. Example: A→B then
            // B→C form A to C, while A→B then C→D do not. No segments gives false.
            var segments = nodes.Select(n => n.Segment).OrderBy(s => s.GetDepartureDateTimeUtc(context)).ToList();
            if (!segments.Any()) return false;
            if (segments.First().DepartureCode != startCode) return false;
            if (departureDateTimeUtc.HasValue &&
                Math.Abs(segments.First().GetDepartureDateTimeUtc(context).Subtract(departureDateTimeUtc.Value)
                    .TotalDays) > 1) return false;
            if (segments.Last().ArrivalCode != endCode) return false;

            for (int i = 0; i < segments.Count - 1; i++)
            {
                if (segments[i].ArrivalCode != segments[i + 1].DepartureCode)
                {
                    return false;
                }
            }

            return true;
        }

        private SegmentNode CreateNode(SegmentChange change, ItineraryHistoryRecord record, double segmentWeight)
        {
            var id = $"N{_nextNodeId++:D6}";
            // A weight of 0 means nothing was inherited, so the segment number is used instead;
            // for example, weight 0 with segment number 3 gives 3. The node's time is the record
            // time, not the segment's own time.
            if (segmentWeight == 0)
            {
                segmentWeight = change.Segment.SegmentNumber;
            }

            return new SegmentNode(id, change.Segment, record.RecordTimeUtc, change.ChangeType, segmentWeight);
        }

        private bool TryLinkNodes(SegmentNode? parent, SegmentNode? child)
        {
            // Returns false when either end is null or either side already lists the other's Id,
            // so repeated calls never add a duplicate edge; only a true result means a new edge.
            if (parent == null || child == null)
                return false;
            if (parent.Children.Any(c => c.Id == child.Id) || child.Parents.Any(p => p.Id == parent.Id)) return false;

            parent.AddChild(child);
            child.AddParent(parent);

            // Удаляем из _unlinkedChanges если привязали
            _unlinkedChanges.RemoveAll(u => u.Node == child);

            return true;
        }

        private SegmentNode? FindSegmentByPredicate(GdsTinyFlightSegment segment, DateTime recordTime,
            Func<SegmentNode, GdsTinyFlightSegment, bool> matchPredicate, bool preferLeaf = true)
        {
            // Candidates must be of the same passive kind, appear strictly before recordTime and
            // not be Deleted nodes. With preferLeaf, a node is skipped once it has a child other
            // than Added, NoActionNeeded or Deleted, meaning it was already cancelled, changed,
            // updated or accepted. The most recent match wins.
            var isPassive = StatusHelpers.IsPassiveSegment(segment);

            return
                _allNodes
                    .Where(n => StatusHelpers.IsPassiveSegment(n.Segment) == isPassive && n.AppearedAt < recordTime &&
                                n.IsDeleted == false &&
                                (preferLeaf == false || n.Children
                                    .Count(c => c.ChangeType != SegmentChangeEnum.Added &&
                                                c.ChangeType != SegmentChangeEnum.NoActionNeeded &&
                                                c.ChangeType != SegmentChangeEnum.Deleted) == 0))
                    .Where(n => matchPredicate(n, segment))
                    .OrderByDescending(n => n.AppearedAt)
                    .FirstOrDefault();
        }

        private SegmentNode? FindActiveSegment(GdsTinyFlightSegment segment, DateTime recordTime)
        {
            // Matches by segment key and the node's IsActive flag, not by presence in
            // _activeSegments.
            return FindSegmentByPredicate(segment, recordTime,
                (n, s) => GetSegmentKey(n.Segment) == GetSegmentKey(s) && n.IsActive);
        }

        private SegmentNode? FindParentSegment(GdsTinyFlightSegment segment, DateTime recordTime)
        {
            // Relies on the segment's own IsParent test instead of the key, and ignores IsActive.
            return FindSegmentByPredicate(segment, recordTime,
                (n, s) => n.Segment.IsParent(s), true);
        }

        private SegmentNode? FindAnySegment(GdsTinyFlightSegment segment, DateTime recordTime)
        {
            // The same key match, but without the IsActive and leaf filters.
            return FindSegmentByPredicate(segment, recordTime, (n, s) => GetSegmentKey(n.Segment) == GetSegmentKey(s), false);
                
        }

        private static string GetSegmentKey(GdsTinyFlightSegment segment)
        {
            // The key combines route, carrier, flight number, booking class, and departure month
            // and day; status and year are not part of it. Example: AAA to BBB on XX 123, class Y,
            // on 5 March gives AAABBBXX123Y0305.
            return
                $"{segment.DepartureCode}{segment.ArrivalCode}{segment.MarketingCarrierCode}{segment.FlightNumber}{segment.ReservationClassCode}{segment.DepartureDateTime.Date:MMdd}";
        }

        private static string GetRouteKey(GdsTinyFlightSegment segment)
        {
            // The key is the airport pair only, for example AAA→BBB, so different flights and
            // dates on the same pair share it.
            return segment.DepartureCode + "→" + segment.ArrivalCode;
        }


        private void LogGraphState(string operation)
        {
            _logger?.LogDebug("{Operation}: {ActiveCount} active, {TotalCount} total, {UnlinkedCount} unlinked",
                operation, _activeSegments.Count, _allNodes.Count, _unlinkedChanges.Count);
        }

        /// <summary>
        /// A parked node together with the record time at which it was parked, a flag for whether
        /// it is an addition waiting for a parent or a cancellation or deletion waiting for a
        /// child, and route and segment keys computed when parked.
        /// </summary>
        private class UnlinkedChange
        {
            public SegmentNode Node { get; set; } = null!;
            public DateTime Timestamp { get; set; }
            public bool IsAddition { get; set; }
            public string RouteKey { get; set; } = string.Empty;
            public string SegmentKey { get; set; } = string.Empty;

            
        }
        private class SegmentNodeArrayComparer : IEqualityComparer<SegmentNode[]>
        {
            /// <summary>
            /// Two chains are equal when they have the same length and the same node Ids in the
            /// same order.
            /// </summary>
            public bool Equals(SegmentNode[]? x, SegmentNode[]? y)
            {
                if (x == y) return true;
                if (x == null || y == null) return false;
                if (x.Length != y.Length) return false;
                for (int i = 0; i < x.Length; i++)
                {
                    if (x[i].Id != y[i].Id) return false;
                }
                return true;
            }

            public int GetHashCode(SegmentNode[]? obj)
            {
                if (obj == null) return 0;
                int hash = 0;
                foreach (var node in obj)
                {
                    // The hash folds in the Ids in order, so the chains A,B and B,A usually hash
                    // differently.
                    hash = HashCode.Combine(hash, node.Id.GetHashCode());
                }
                return hash;
            }
        }
    }
}
