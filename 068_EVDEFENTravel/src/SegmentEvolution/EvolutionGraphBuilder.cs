/*
 * Turns a time-ordered history of itinerary records into a graph of segment versions: each change
 * becomes a SegmentNode, and a later node is linked as a child of the node it is judged to
 * succeed. Build sorts the records and passes each one to ProcessRecord. ProcessRecord handles the
 * record's changes in a fixed order by change type. It then pairs leftover added nodes with
 * cancelled or deleted ones by route, chain, merge and partial-replacement matching. Three fields
 * carry state across records: every node created, the active nodes, and pending unlinked changes,
 * which ResolveUnlinkedChanges settles after the last record.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using Microsoft.Extensions.Logging;


namespace EVDEFEN.Travel.SegmentEvolution
{
    /// <summary>
    /// State lives in instance fields and nothing clears _allNodes or _activeSegments, so a second
    /// Build on the same instance continues from the nodes the first one left.
    /// </summary>
    public class EvolutionGraphBuilder
    {
        /// <summary>
        /// Every node this builder creates, in creation order; nodes are never removed, and Build
        /// hands this list to EvolutionGraph. Most parent searches scan the whole list, so their
        /// cost grows with the length of the history.
        /// </summary>
        private readonly List<SegmentNode> _allNodes = new();
        /// <summary>
        /// Nodes treated as live, keyed by node Id rather than by segment key. Cancel, change,
        /// accept, delete and each successful replacement take the predecessor's entry out.
        /// ProcessAdded also drops an older entry with the same segment key. RebuildSegmentWeights
        /// reads the remaining values.
        /// </summary>
        private readonly Dictionary<string, SegmentNode> _activeSegments = new();
        /// <summary>
        /// Nodes still waiting for a partner: IsAddition true means the node needs a parent; false
        /// means a cancelled or deleted node that needs a successor. TryLinkNodes removes an entry
        /// once its node becomes a child. ProcessRecord and UpdateUnlinkedChanges remove entries
        /// whose node has gained children. ResolveUnlinkedChanges clears what remains.
        /// </summary>
        private readonly List<UnlinkedChange> _unlinkedChanges = new(); // Cancelled and Added
        private readonly ILogger? _logger;
        /// <summary>
        /// One counter is shared by CreateNode (ids like N000007) and ProcessDeleted (ids like
        /// D000008), so a number is not reused across the two prefixes within one instance.
        /// </summary>
        private int _nextNodeId = 0;

        /// <summary>
        /// Every log call goes through the null-conditional operator, so passing no logger simply
        /// turns logging off.
        /// </summary>
        public EvolutionGraphBuilder(ILogger? logger = null)
        {
            _logger = logger;
        }

        /// <summary>
        /// Throws only for a null history; the context is passed on to the weight and chain logic,
        /// which asks segments for UTC departure and arrival times. Records are replayed oldest
        /// first and the leftover unlinked changes are resolved once. The returned graph is built
        /// from _allNodes as it stands after that.
        /// </summary>
        public EvolutionGraph Build(DataContext context, IEnumerable<ItineraryHistoryRecord> history)
        {
            if (history == null) throw new ArgumentNullException(nameof(history));

            // OrderBy is a stable sort, so records with equal RecordTimeUtc keep their input
            // order. Order matters because each record only sees nodes left by earlier records and
            // by earlier steps of the same record.
            var orderedHistory = history.OrderBy(r => r.RecordTimeUtc).ToList();

            _logger?.LogInformation("Building evolution graph from {RecordCount} history records", orderedHistory.Count);

            foreach (var record in orderedHistory)
            {
                ProcessRecord(context, record);
            }

            // Must come after the last record: it pairs leftovers across the whole history and
            // then empties _unlinkedChanges.
            ResolveUnlinkedChanges();

            _logger?.LogInformation(
                "Graph built: {TotalNodes} nodes, {ActiveSegments} active segments",
                _allNodes.Count, _activeSegments.Count);

            return new EvolutionGraph(_allNodes);
        }

        /// <summary>
        /// Applies one record in a fixed sequence. Cancellations come first so their nodes exist as
        /// parent candidates, followed by deletions, changes, additions and acceptances, then the
        /// cross-matching passes and the weight rebuild. The three local lists collect only
        /// non-passive nodes, and the matching passes shrink them as nodes get linked.
        /// </summary>
        private void ProcessRecord(DataContext context, ItineraryHistoryRecord record)
        {
            // Materialized once because the change sequence is filtered five times below.
            var changes = record.Changes.ToList();
            _logger?.LogDebug("Processing record at {Timestamp} with {ChangeCount} changes",
                record.RecordTimeUtc, changes.Count);

            // Сначала создаем все узлы для записи (без связей)
            var addedNodes = new List<SegmentNode>();
            var cancelledNodes = new List<SegmentNode>();
            var dletedNodes = new List<SegmentNode>();

            // Cancelled nodes are created before additions because FindPotentialParent accepts
            // inactive nodes that appeared at or before the record time. An Added change in the
            // same record can therefore link to a node cancelled in it. Passive cancelled nodes
            // are still created and linked to their predecessor, but they take no part in split
            // detection.
            foreach (var change in changes.Where(c => c.ChangeType == SegmentChangeEnum.Cancelled))
            {
                var cancelled = ProcessCancelled(change, record);
                if (cancelled != null)
                {
                    if (!cancelled.Segment.IsPassiveSegment())
                    {
                        cancelledNodes.Add(cancelled);
                    }
                }
            }

            // ProcessDeleted returns null when it finds neither a parent segment nor a pending
            // entry with the same segment key; only non-passive deleted nodes are collected.
            foreach (var change in changes.Where(c => c.ChangeType == SegmentChangeEnum.Deleted))
            {
                var deleted = ProcessDeleted(change, record);
                if (deleted != null && !deleted.Segment.IsPassiveSegment()) dletedNodes.Add(deleted);
            }

            // Changed and Updated both go through ProcessChanged, which links each new node
            // straight to the node it modifies, so these nodes are not collected for matching.
            foreach (var change in changes.Where(c => c.ChangeType == SegmentChangeEnum.Changed || c.ChangeType == SegmentChangeEnum.Updated))
            {
                ProcessChanged(change, record);
            }

            // Original and Added share ProcessAdded. Original never searches for a parent and is
            // kept out of addedNodes, as are passive additions. Only non-passive Added nodes reach
            // the matching passes.
            foreach (var change in changes.Where(c => c.ChangeType == SegmentChangeEnum.Original || c.ChangeType == SegmentChangeEnum.Added))
            {
                var added = this.ProcessAdded(change, record);
                if (change.ChangeType != SegmentChangeEnum.Original && added != null && !added.Segment.IsPassiveSegment())
                {
                    addedNodes.Add(added);
                }
            }

            // Acceptances run last so they can find nodes created earlier in this same record
            // through the one-millisecond retry in ProcessAccepted.
            foreach (var change in changes.Where(c => c.ChangeType == SegmentChangeEnum.Accepted))
            {
                ProcessAccepted(change, record);
            }
            // Entries whose node gained a child during this record no longer wait for a successor;
            // dropping them here keeps DetectSplitInRecord from pairing them again.
            _unlinkedChanges.RemoveAll(u => u.Node.Children.Count > 0);


            // DetectSplitInRecord removes the nodes it links from these lists, so later steps see
            // only what is still unmatched.
            DetectSplitInRecord(context, addedNodes, cancelledNodes, dletedNodes);
            // Registers the nodes that still have neither parents nor children as pending, for
            // later records and for the final resolution.
            UpdateUnlinkedChanges(record, addedNodes, cancelledNodes, dletedNodes);

            // A last, looser parent search for added nodes that split detection left without a
            // parent. It runs after UpdateUnlinkedChanges, so a node linked here loses its new
            // pending entry through TryLinkNodes.
            this.ProcessAddedWithLoosenSearch(addedNodes);
            // Called after every record; whether weights actually change depends on the checks
            // inside.
            RebuildSegmentWeights(context);
            // When the record also holds an acceptance, deleted nodes left unmatched by
            // DetectSplitInRecord become final, and FindDirectParent and FindLooseParent then
            // never pick them as parents.
            if (record.Changes.Any(c => c.ChangeType == SegmentChangeEnum.Accepted))
            {
                foreach (var d in dletedNodes)
                {
                    d.IsFinalyDeleted = true;
                }
            }

            LogGraphState($"After record at {record.RecordTimeUtc}");
        }

        /// <summary>
        /// Reassigns weights 1, 2, 3 and so on to active nodes in UTC departure order, only when
        /// some active node has weight 0. Example: three active nodes with weights 1, 0 and 2,
        /// departing on the 3rd, 1st and 2nd, get 3, 1 and 2. An empty active set returns at the
        /// first check. A weight of 0 comes from CreateNode when SegmentNumber is 0, or is copied
        /// from a node that already had 0.
        /// </summary>
        private void RebuildSegmentWeights(DataContext context)
        {
            // Проверяем, нужна ли перестройка весов
            var needRebuild = _activeSegments.Values.Any(n => n.SegmentWeight == 0);
            if (!needRebuild) return;
            // A single active node whose normalized status is neither HK nor passive blocks the
            // rebuild, so weights stay as inherited while the itinerary holds such a segment.
            if (_activeSegments.Values.Any(n => n.Segment.NormalizedNewStatus != "HK" && !StatusHelpers.IsPassiveSegmentStatus(n.Segment.NormalizedNewStatus))) return;

            // PNR разделен - перестраиваем веса для активных сегментов

            // Сортируем по времени отправления
            var sortedSegments = _activeSegments.Values
                .OrderBy(n => n.Segment.GetDepartureDateTimeUtc(context))
                .ToList();

            // Присваиваем порядковые веса (1, 2, 3...)
            int weight = 1;
            foreach (var segment in sortedSegments)
            {
                segment.SegmentWeight = weight++;
            }

            _logger?.LogDebug("Rebuilt segment weights: {Count} segments", _activeSegments.Count);
        }


        /// <summary>
        /// Creates the Cancelled node for the active node with the same segment key that appeared
        /// strictly before this record. If there is none, the change is only logged and null is
        /// returned, so no node is added. The new node inherits the predecessor's weight, and
        /// CreateNode falls back to SegmentNumber when that weight is 0.
        /// </summary>
        private SegmentNode ProcessCancelled(SegmentChange change, ItineraryHistoryRecord record)
        {
            var activeNode = FindActiveSegment(change.Segment, record.RecordTimeUtc);

            if (activeNode == null)
            {
                _logger?.LogWarning("Cancelled segment {Segment} not found in active segments",
                    change.Segment.ToHumanString(false));
                return null;
            }

            // Создаем узел отмены, наследуя вес
            var cancelledNode = CreateNode(change, record, activeNode.SegmentWeight);
            cancelledNode.IsActive = false;
            cancelledNode.IsCancelled = true;
            cancelledNode.CancelledAt = record.RecordTimeUtc;

            if (!TryLinkNodes(activeNode, cancelledNode))
            {

                _unlinkedChanges.Add(new UnlinkedChange
                {
                    Node = cancelledNode,
                    Timestamp = record.RecordTimeUtc,
                    IsAddition = false,
                    RouteKey = GetRouteKey(cancelledNode.Segment),
                    SegmentKey = GetSegmentKey(cancelledNode.Segment)
                });
                _logger?.LogDebug("Added to unlinked: {Segment} (cancelled)", cancelledNode.Segment.ToHumanString(false));
            }
            // The predecessor leaves the dictionary but keeps its IsActive flag. FindActiveSegment
            // still skips it from now on because the leaf rule in FindSegmentByPredicate excludes
            // nodes with a Cancelled child.
            _activeSegments.Remove(activeNode.Id);
            _allNodes.Add(cancelledNode);

            return cancelledNode;
        }

        /// <summary>
        /// Gives added nodes still without parents after split detection a second chance, running
        /// FindPotentialParent in loose mode. Loose mode lets FindDirectParent fall back to a
        /// single leaf under the newest same-route node, and lets the last query of FindLooseParent
        /// accept deleted nodes. A successful link marks the parent replaced and removes it from
        /// the active set.
        /// </summary>
        private void ProcessAddedWithLoosenSearch(List<SegmentNode> addedNodes)
        {
            foreach (var addedNode in addedNodes)
            {
                if (addedNode.Parents.Count > 0)
                    continue;
                var parent = addedNode.ChangeType == SegmentChangeEnum.Original
                    ? null
                    : FindPotentialParent(addedNode, addedNode.AppearedAt, true);
                if (parent != null && TryLinkNodes(parent, addedNode))
                {
                    parent.IsReplaced = true;
                    _activeSegments.Remove(parent.Id);
                }
            }
        }
        /// <summary>
        /// Creates the node for an Original or Added change with weight 0, so CreateNode gives it
        /// the segment's SegmentNumber; its active flag comes from its own status. An Added change
        /// searches for a parent with the record time inclusive, so a node cancelled earlier in the
        /// same record qualifies.
        /// </summary>
        private SegmentNode ProcessAdded(SegmentChange change, ItineraryHistoryRecord record)
        {
            var newNode = CreateNode(change, record, 0);
            newNode.IsActive = newNode.Segment.IsActiveStatus();

            // Находим родителя
            var parent = change.ChangeType == SegmentChangeEnum.Original
                ? null
                : FindPotentialParent(newNode, record.RecordTimeUtc);

            // On a link the parent is marked replaced and leaves the active set; the non-loose
            // queries of FindDirectParent and FindLooseParent skip replaced nodes. Without a link,
            // a non-Original, non-passive node is parked as a pending addition that later records
            // or ResolveUnlinkedChanges may still pair.
            if (parent != null && TryLinkNodes(parent, newNode))
            {
                parent.IsReplaced = true;
                _activeSegments.Remove(parent.Id);

                _logger?.LogDebug("Linked added {Segment} to parent {Parent}",
                    newNode.Segment.ToHumanString(false), parent.Segment.ToHumanString(false));
            }
            else if (change.ChangeType != SegmentChangeEnum.Original && !newNode.Segment.IsPassiveSegment())
            {
                // Не можем связать сейчас - добавляем в отложенные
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

            // Если активный - добавляем или заменяем в активных
            if (newNode.IsActive)
            {
                // Keeps one active node per segment key. An older active node with the same key is
                // dropped from the dictionary without being linked to the new node and without its
                // IsActive flag changing.
                var key = GetSegmentKey(newNode.Segment);

                // Проверяем, есть ли уже активный с таким ключом
                var duplicate = _activeSegments.Values.FirstOrDefault(n => GetSegmentKey(n.Segment) == key);
                if (duplicate != null && duplicate.Id != newNode.Id)
                {
                    // Заменяем старый на новый (более новую версию)
                    _activeSegments.Remove(duplicate.Id);
                }

                _activeSegments[newNode.Id] = newNode;
            }

            // Every Original and Added change yields a node in the graph, linked or not.
            _allNodes.Add(newNode);
            return newNode;
        }
        /// <summary>
        /// Looks for the predecessor among active nodes by exact segment key, then by
        /// IFlightSegmentExtender.IsParent over nodes that appeared before this record; if both
        /// fail it logs and returns null. The new node inherits the predecessor's weight and joins
        /// the active set only if its own status is active. The predecessor is switched off either
        /// way.
        /// </summary>
        private SegmentNode ProcessChanged(SegmentChange change, ItineraryHistoryRecord record)
        {
            // Ищем в активных по точному совпадению
            var activeNode = FindActiveSegment(change.Segment, record.RecordTimeUtc);

            // Если не нашли, ищем в родительских цепочках
            if (activeNode == null)
            {
                activeNode = FindParentSegment(change.Segment, record.RecordTimeUtc);
            }

            if (activeNode == null)
            {
                _logger?.LogWarning("Changed segment {Segment} not found in active segments",
                    change.Segment.ToHumanString(false));
                return null;
            }

            // Создаем измененный узел, наследуя вес
            var changedNode = CreateNode(change, record, activeNode.SegmentWeight);
            changedNode.IsActive = changedNode.Segment.IsActiveStatus();


            // Связываем
            if (!TryLinkNodes(activeNode, changedNode))
            {
                _logger?.LogWarning("Failed to link changed segment {Segment}", change.Segment.ToHumanString(false));
            }

            // Обновляем активные
            _activeSegments.Remove(activeNode.Id);
            // Clearing IsActive makes the predecessor a possible inactive parent in the wider
            // searches. Its new Changed child keeps it out of the leaf-only queries.
            activeNode.IsActive = false;

            if (changedNode.IsActive)
            {
                _activeSegments[changedNode.Id] = changedNode;
            }

            _allNodes.Add(changedNode);
            return changedNode;
        }

        /// <summary>
        /// Finds the node an acceptance confirms. FindActiveSegment sees only nodes that appeared
        /// strictly before the given time, so the retry with one extra millisecond also reaches
        /// active nodes created earlier in this same record. Example: a node added at 10:00:00.000
        /// is not visible at that time but is found at 10:00:00.001.
        /// </summary>
        private SegmentNode ProcessAccepted(SegmentChange change, ItineraryHistoryRecord record)
        {
            var activeNode = FindActiveSegment(change.Segment, record.RecordTimeUtc);
            if (activeNode == null)
            {
                activeNode = FindActiveSegment(change.Segment, record.RecordTimeUtc.AddMilliseconds(1));
            }

            // Created before the fallback search because FindPotentialParent needs a node to match
            // against. When that search also fails, the node is dropped without entering
            // _allNodes, though its id number is already spent.
            var acceptedNode = CreateNode(change, record, activeNode?.SegmentWeight ?? 0);
            // An accepted node is always active, whatever its status, and takes its predecessor's
            // place in the dictionary.
            acceptedNode.IsActive = true;
            if (activeNode == null)
            {
                activeNode = FindPotentialParent(acceptedNode, record.RecordTimeUtc);
                // The fallback parent's weight overrides the SegmentNumber that CreateNode set.
                acceptedNode.SegmentWeight = activeNode?.SegmentWeight ?? 0;
            }

            if (activeNode == null)
            {
                _logger?.LogWarning("Accepted segment {Segment} not found in active segments",
                    change.Segment.ToHumanString(false));
                return null;
            }

            // Связываем
            if (!TryLinkNodes(activeNode, acceptedNode))
            {
                _logger?.LogWarning("Failed to link accepted segment {Segment}", change.Segment.ToHumanString(false));
            }

            // Заменяем в активных
            _activeSegments.Remove(activeNode.Id);
            activeNode.IsActive = false;
            _activeSegments[acceptedNode.Id] = acceptedNode;

            _allNodes.Add(acceptedNode);
            return acceptedNode;
        }

        /// <summary>
        /// Finds the node a deletion applies to by IFlightSegmentExtender.IsParent, falling back to
        /// the first pending entry, of either kind, with the same segment key. The deleted node
        /// gets a D-prefixed id and copies the parent's segment rather than the one in the change,
        /// so later route matching uses the parent's codes.
        /// </summary>
        private SegmentNode ProcessDeleted(SegmentChange change, ItineraryHistoryRecord record)
        {
            var parent = FindParentSegment(change.Segment, record.RecordTimeUtc);
            if (parent == null)
            {
                var unlined = _unlinkedChanges.FirstOrDefault(u => u.SegmentKey == GetSegmentKey(change.Segment));
                if (unlined != null)
                {
                    parent = unlined.Node;
                }
            }

            if (parent == null)
            {
                _logger?.LogWarning("Deleted segment {Segment} not found", change.Segment.ToHumanString(false));
                return null;
            }

            // Создаем узел удаления, наследуя вес
            var deletedNode = new SegmentNode(
                $"D{(_nextNodeId++):D6}",
                parent.Segment,
                record.RecordTimeUtc,
                SegmentChangeEnum.Deleted,
                parent.SegmentWeight)
            {
                IsActive = false,
                IsDeleted = true,
                DeletedAt = record.RecordTimeUtc
            };

            // The link result is not checked; the parent is taken out of the active set and
            // deactivated regardless.
            TryLinkNodes(parent, deletedNode);
            _activeSegments.Remove(parent.Id);
            parent.IsActive = false;
            _allNodes.Add(deletedNode);

            return deletedNode;
        }



        /// <summary>
        /// Tries three searches and returns the first hit. It first looks at inactive leaf nodes on
        /// the same route, then at pending cancelled or deleted entries with the same route key,
        /// then at the wider set in FindLooseParent. Returns null when all three miss.
        /// </summary>
        private SegmentNode? FindPotentialParent(SegmentNode newNode, DateTime recordTime, bool useLoosedSearch = false)
        {
            // 1. Ищем прямого родителя
            var directParent = FindDirectParent(newNode, recordTime, useLoosedSearch);
            if (directParent != null)
                return directParent;

            // 2. Ищем среди несвязанных по маршруту
            var unlinkedParent = FindUnlinkedParent(newNode, recordTime);
            if (unlinkedParent != null)
                return unlinkedParent;

            // 3. Ищем среди всех узлов без детей (свободные от цепочек)
            var looseParent = FindLooseParent(newNode, recordTime, useLoosedSearch);
            if (looseParent != null)
                return looseParent;

            return null;
        }

        /// <summary>
        /// Searches inactive, non-replaced, not finally deleted leaf nodes of the same passivity
        /// and route that appeared no later than the record time. The first tier requires the
        /// candidate's new status to equal the new segment's old status. Within a tier the most
        /// recently cancelled node wins; OrderByDescending places nodes with no CancelledAt after
        /// all cancelled ones.
        /// </summary>
        private SegmentNode FindDirectParent(SegmentNode newNode, DateTime recordTime, bool useLoosedSearch)
        {
            var isPassive = newNode.Segment.IsPassiveSegment();
            // Ищем среди всех неактивных узлов в графе
            var parent = _allNodes
                .Where(n => n != newNode &&
                           !n.IsActive &&
                           !n.IsReplaced &&
                           !n.IsFinalyDeleted &&
                           n.Segment.IsPassiveSegment() == isPassive &&
                           n.Children.Count == 0 && 
                           n.AppearedAt <= recordTime &&
                           n.Segment.NewStatus == newNode.Segment.OldStatus &&
                           SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                .OrderByDescending(n => n.CancelledAt)
                .FirstOrDefault();
            // Second tier: the candidate's new status is TK, whatever the new segment's old
            // status.
            if (parent == null)
            {
                parent = _allNodes
                   .Where(n => n != newNode &&
                              !n.IsActive &&
                              !n.IsReplaced &&
                              !n.IsFinalyDeleted &&
                              n.Segment.IsPassiveSegment() == isPassive &&
                              n.Children.Count == 0 &&
                              n.AppearedAt <= recordTime &&
                              n.Segment.NewStatus == "TK" &&

                              SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                   .OrderByDescending(n => n.CancelledAt)
                   .FirstOrDefault();
            }
            // Third tier: the same status continuity as the first, but on normalized statuses.
            if (parent == null)
            {
                parent = _allNodes
                    .Where(n => n != newNode &&
                               !n.IsActive &&
                               !n.IsReplaced &&
                               !n.IsFinalyDeleted &&
                               n.Segment.IsPassiveSegment() == isPassive &&
                               n.Children.Count == 0 &&
                               n.AppearedAt <= recordTime &&
                               n.Segment.NormalizedNewStatus == newNode.Segment.NormalizedOldStatus &&
                               SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                    .OrderByDescending(n => n.CancelledAt)
                    .FirstOrDefault();
            }
            // Fourth tier: any status. Deleted nodes are excluded outright here, not only finally
            // deleted ones.
            if (parent == null)
            {
                parent = _allNodes
                    .Where(n => n != newNode &&
                               !n.IsActive &&
                               !n.IsReplaced &&
                               !n.IsDeleted &&
                               n.Segment.IsPassiveSegment() == isPassive &&
                               n.Children.Count == 0 &&
                               n.AppearedAt <= recordTime &&
                               SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                    .OrderByDescending(n => n.CancelledAt)
                    .FirstOrDefault();
            }
            var resParent = parent;
            // Loose mode takes the most recently cancelled inactive same-route node even if it is
            // replaced or already a parent. It then filters that node's CollectLeaves result to
            // inactive, not finally deleted nodes of the same passivity that appeared by the
            // record time.
            if (useLoosedSearch && resParent == null)
            {
                resParent = _allNodes
                    .Where(n => n != newNode &&
                               !n.IsActive && 
                               !n.IsFinalyDeleted &&
                               n.Segment.IsPassiveSegment() == isPassive &&
                               n.AppearedAt <= recordTime &&
                               SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                    .OrderByDescending(n => n.CancelledAt)
                    .FirstOrDefault();
                if (resParent != null)
                {
                    var leafs = resParent.CollectLeaves().Where(n => n != newNode &&
                               !n.IsActive &&
                               !n.IsFinalyDeleted &&
                               n.Segment.IsPassiveSegment() == isPassive &&
                               n.AppearedAt <= recordTime).OrderByDescending(n => n.CancelledAt).ToArray();
                    // The leaf is used only when exactly one remains; zero or several candidates
                    // give null.
                    if (leafs.Length == 1)
                        resParent = leafs.FirstOrDefault();
                    else
                    {
                        resParent = null;
                        if (leafs.Length > 1 && System.Diagnostics.Debugger.IsAttached)
                            System.Diagnostics.Debugger.Break();
                    }
                }
            }
            return resParent;
        }

        /// <summary>
        /// Searches only pending non-addition entries, meaning cancelled or deleted nodes still
        /// waiting for a successor, whose route key equals the new node's: X→Y matches only X→Y. A
        /// status match, where the candidate's new status equals the new node's old status, is
        /// preferred; otherwise any status on that route is taken. The newest entry wins.
        /// </summary>
        private SegmentNode? FindUnlinkedParent(SegmentNode newNode, DateTime recordTime)
        {
            var isPassive = newNode.Segment.IsPassiveSegment();
            var parent = _unlinkedChanges
                    .Where(u => u.Node != newNode &&
                               !u.IsAddition &&
                               u.Node.Segment.IsPassiveSegment() == isPassive &&
                               u.RouteKey == GetRouteKey(newNode.Segment) &&
                               u.Node.Segment.NewStatus == newNode.Segment.OldStatus)
                    .OrderByDescending(u => u.Timestamp) // последняя
                    .Select(u => u.Node)
                    .FirstOrDefault();

            if (parent == null)
            {
                parent = _unlinkedChanges
                    .Where(u => u.Node != newNode &&
                               !u.IsAddition &&
                               u.Node.Segment.IsPassiveSegment() == isPassive &&
                               u.RouteKey == GetRouteKey(newNode.Segment))
                    .OrderByDescending(u => u.Timestamp) // последняя
                    .Select(u => u.Node)
                    .FirstOrDefault();
            }

            return parent;
        }

        /// <summary>
        /// Four queries over inactive, non-replaced, not finally deleted leaf nodes of the same
        /// passivity, from strict to wide. They are: SameRoute with status continuity, exact route
        /// key with status continuity, SameRoute with any status but no deleted nodes, and exact
        /// route key with any status. The last query allows deleted nodes only in loose mode. The
        /// route-key queries rank by cancellation time, or deletion time for deleted nodes.
        /// </summary>
        private SegmentNode? FindLooseParent(SegmentNode newNode, DateTime recordTime, bool useLoosedSearch)
        {
            var isPassive = newNode.Segment.IsPassiveSegment();
            var parent = _allNodes
                .Where(n => n != newNode &&
                           !n.IsActive &&
                           !n.IsReplaced &&
                           !n.IsFinalyDeleted &&
                           n.Segment.IsPassiveSegment() == isPassive &&
                           n.Children.Count == 0 &&
                           n.AppearedAt <= recordTime &&
                           n.Segment.NewStatus == newNode.Segment.OldStatus &&
                           SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                .OrderByDescending(n => n.CancelledAt)
                .FirstOrDefault();
            if (parent == null)
            {
                // Ищем среди всех неактивных узлов в графе
                parent = _allNodes
                    .Where(n => n != newNode &&
                               !n.IsActive &&
                               !n.IsReplaced &&
                               !n.IsFinalyDeleted &&
                               n.Segment.IsPassiveSegment() == isPassive &&
                               n.Children.Count == 0 &&
                               n.AppearedAt <= recordTime &&
                               n.Segment.NewStatus == newNode.Segment.OldStatus &&
                               GetRouteKey(n.Segment) == GetRouteKey(newNode.Segment))
                    .OrderByDescending(n => n.CancelledAt ?? n.DeletedAt)
                    .FirstOrDefault();
            }
            if (parent == null)
            {
                parent = _allNodes
                    .Where(n => n != newNode &&
                               !n.IsActive &&
                               !n.IsDeleted &&
                               !n.IsReplaced &&
                               !n.IsFinalyDeleted &&
                               (useLoosedSearch || !n.IsDeleted) &&
                               n.Segment.IsPassiveSegment() == isPassive &&
                               n.Children.Count == 0 &&
                               n.AppearedAt <= recordTime &&
                               SegmentComparer.SameRoute(n.Segment, newNode.Segment))
                    .OrderByDescending(n => n.CancelledAt)
                    .FirstOrDefault();
            }
            if (parent == null)
            {
                parent = _allNodes
                    .Where(n => n != newNode &&
                               !n.IsActive &&
                               !n.IsReplaced &&
                               !n.IsFinalyDeleted &&
                               (useLoosedSearch || !n.IsDeleted) &&
                               n.Segment.IsPassiveSegment() == isPassive &&
                               n.Children.Count == 0 &&
                               n.AppearedAt <= recordTime &&
                               GetRouteKey(n.Segment) == GetRouteKey(newNode.Segment))
                    .OrderByDescending(n => n.CancelledAt ?? n.DeletedAt)
                    .FirstOrDefault();
            }

            return parent;
        }

        private SegmentNode? FindChainParent(SegmentNode newNode, DateTime recordTime)
        {
            // Ищем непривязанные UN или UC по общему кэшу
            var unlinkedNodes = _unlinkedChanges
                .Where(u => !u.IsAddition &&
                           (u.Node.Segment.NewStatus == "UN" ||
                            u.Node.Segment.NewStatus == "UC") &&
                           u.Node.Children.Count == 0 &&
                           !u.Node.IsReplaced)
                .Select(u => u.Node)
                .ToList();

            if (!unlinkedNodes.Any())
                return null;

            var startCode = newNode.Segment.DepartureCode;
            var endCode = newNode.Segment.ArrivalCode;

            // Сначала ищем прямую связь: TK: AUH-SVM → UN: SVM-LHR
            var directMatch = unlinkedNodes
                .FirstOrDefault(uc => uc.Segment.DepartureCode == startCode);
            if (directMatch != null)
                return directMatch;

            // Или UN: AUH-SVM → TK: SVM-LHR
            var reverseMatch = unlinkedNodes
                .FirstOrDefault(uc => uc.Segment.ArrivalCode == endCode);
            if (reverseMatch != null)
                return reverseMatch;

            // Или ищем по цепочке AUH-SVM→TK + UN: SVM-LHR
            var chainMatch = unlinkedNodes
                .FirstOrDefault(uc =>
                    uc.Segment.DepartureCode == startCode ||
                    uc.Segment.ArrivalCode == endCode);

            return chainMatch;
        }
        /// <summary>
        /// Takes linked nodes out of the record lists and out of the pending list. Removing a node
        /// that is already absent does nothing, so repeated entries in used have no further effect.
        /// </summary>
        private void RemoveUsedNodes(List<SegmentNode> addedNodes, List<SegmentNode> cancelledNodes, List<SegmentNode> used)
        {
            foreach (var usedNode in used)
            {
                addedNodes.Remove(usedNode);
                cancelledNodes.Remove(usedNode);
                _unlinkedChanges.RemoveAll(x => x.Node == usedNode);
            }
        }

        /// <summary>
        /// Определяет разделение PNR в пределах одной записи истории
        /// </summary>
        private void DetectSplit(DataContext context, List<SegmentNode> addedNodes, List<SegmentNode> cancelledNodes)
        {
            if (cancelledNodes.Count == 0 || addedNodes.Count <= 1) return;

            // ЦЕПОЧЕЧНЫЙ АНАЛИЗ ОТМЕНЕННЫХ

            var cancelledChains = BuildCancelledChains(context, cancelledNodes);

            // ДЛЯ КАЖДОЙ ОТМЕНЕННОЙ ЦЕПОЧКИ ИЩЕМ ВЕСЬ МАРШРУТ В ДОБАВЛЕННЫХ
            var usedAdded = new List<SegmentNode>();
            foreach (var cancelledChain in cancelledChains)
            {
                // Проверяем, что добавленные узлы образуют тот же маршрут
                if (!SegmentsFormRoute(context, addedNodes,
                    cancelledChain.First().Segment.DepartureCode,
                    cancelledChain.Last().Segment.ArrivalCode,
                    null))
                    continue;


                // РАСПРЕДЕЛЯЕМ ВЕСА
                _logger?.LogInformation("Detected split: {Cancelled} → {Added}",
                     string.Join(" + ", cancelledChain.Select(x => x.Segment.ToHumanString(false))),
                     string.Join(" + ", addedNodes.Select(n => n.Segment.ToHumanString(false))));

                var startWeight = cancelledChain.Min(n => n.SegmentWeight);
                var endWeight = cancelledChain.Max(n => n.SegmentWeight);
                var weightStep = cancelledChain.Length > 1 ? (endWeight - startWeight) / (cancelledChain.Length - 1) : 0;

                var currentWeight = startWeight;
                foreach (var added in addedNodes.OrderBy(n => n.Segment.GetDepartureDateTimeUtc(context)))
                {
                    added.SegmentWeight = currentWeight;
                    currentWeight += weightStep;

                    // Связываем конкретные узлы
                    foreach (var cancelled in cancelledChain)
                    {
                        if (TryLinkNodes(cancelled, added))
                        {
                            cancelled.IsReplaced = true;
                            _activeSegments.Remove(cancelled.Id);

                            usedAdded.Add(added);
                            usedAdded.Add(cancelled);
                        }
                    }
                }
            }
            RemoveUsedNodes(addedNodes, cancelledNodes, usedAdded);
        }
        /// <summary>
        /// Groups cancelled nodes into candidate routes, ordering them by weight when every weight
        /// is positive, otherwise by UTC departure. A root is a node that no other node in the
        /// group feeds. A feeder arrives at the root's departure code, and the root leaves more
        /// than 0 and less than 1 day after it lands. Example: X→Y landing at 10:00 and Y→Z leaving
        /// at 14:00 the same day are about 0.17 days apart, so only X→Y is a root.
        /// </summary>
        private List<SegmentNode[]> BuildCancelledChains(DataContext context, List<SegmentNode> cancelledNodes)
        {
            if (cancelledNodes.Count == 0) return [];



            // Сортируем по весу или по времени
            var orderedNodes = cancelledNodes.All(n => n.SegmentWeight > 0)
                ? cancelledNodes.OrderBy(n => n.SegmentWeight).ToList()
                : cancelledNodes.OrderBy(n => n.Segment.GetDepartureDateTimeUtc(context)).ToList();

            var result = new List<SegmentNode[]>();

            // 1. Сначала ищем цепочки начиная с корней (узлы без входящих связей внутри этой же группы)
            var roots = orderedNodes
                .Where(n => !orderedNodes.Any(m =>
                    m.Segment.ArrivalCode == n.Segment.DepartureCode &&
                     m.Id != n.Id &&
                    n.Segment.GetDepartureDateTimeUtc(context).Subtract(m.Segment.GetArrivalDateTimeUtc(context)).TotalDays is > 0 and < 1
                    ))
                .ToList();

            // With roots, BuildChainRecursive emits one chain for each path from each root, and
            // nodes on no path are added on their own.
            if (roots.Any())
            {
                foreach (var root in roots)
                {
                    var chain = new List<SegmentNode> { root };
                    BuildChainRecursive(context, chain, orderedNodes, result);
                }

                // 2. Добавляем оставшиеся узлы, которые не вошли ни в одну цепочку
                var usedNodes = result.SelectMany(c => c).ToList();
                var leftover = orderedNodes.Where(n => !usedNodes.Contains(n)).ToList();
                foreach (var node in leftover)
                {
                    result.Add(new[] { node });
                }
            }
            else
            {
                // Если корней нет (цепочка по кольцу), находим настоящее начало
                var visited = new HashSet<SegmentNode>();

                // No roots means every node has a same-day feeder, as in a loop. Chains are then
                // grown greedily forward and backward by airport codes alone, ignoring times, and
                // each node joins at most one such chain.
                foreach (var node in orderedNodes)
                {
                    if (visited.Contains(node))
                        continue;

                    var chain = new List<SegmentNode> { node };
                    var current = node;

                    // Идём вперед по цепочке, добавляя все, что совпадает по DepartureCode
                    while (true)
                    {
                        var next = orderedNodes
                            .FirstOrDefault(n => !visited.Contains(n) && !chain.Contains(n) && n.Segment.DepartureCode == current.Segment.ArrivalCode);

                        if (next == null)
                        {
                            break;
                        }

                        chain.Add(next);
                        current = next;
                    }

                    current = node;

                    // Идём назад по цепочке, добавляя все, что совпадает по ArrivalCode
                    while (true)
                    {
                        var next = orderedNodes
                            .FirstOrDefault(n => !visited.Contains(n) && !chain.Contains(n) && n.Segment.ArrivalCode == current.Segment.DepartureCode);

                        if (next == null)
                        {
                            break;
                        }

                        chain.Insert(0, next);
                        current = next;
                    }

                    foreach (var n in chain)
                        visited.Add(n);

                    result.Add(chain.ToArray());
                }
            }
            var allChainedNodes = result.SelectMany(c => c).ToHashSet();
            var disconnectedNodes = orderedNodes.Where(n => !allChainedNodes.Contains(n)).ToList();

            foreach (var node in disconnectedNodes)
            {
                result.Add(new[] { node });
            }
            // Adds a one-node chain for each node that lacks one, so the result offers every node
            // on its own as well as inside longer chains. The later Distinct call removes repeated
            // chains by their Id sequence. Root paths come first in the list, so the split passes
            // try them before the one-node chains.
            foreach (var node in orderedNodes)
            {
                if (result.Any(c => c.Length == 1 && c[0].Id == node.Id))
                    continue;

                result.Add(new[] { node }); // одиночный отменённый узел
            }

            // 4. Убираем дубли — каждая цепочка должна быть уникальной
            return result.Distinct(new SegmentNodeArrayComparer()).ToList();
        }

        /// <summary>
        /// Extends the chain with every node that departs where the last node arrives and shares no
        /// departure code and no arrival code with any chain member. The node also needs TK as old
        /// or new status, or a departure more than 0 and less than 1 day after the last arrival.
        /// Each candidate starts its own branch, and a chain is recorded only when it can't grow,
        /// so the result holds every maximal path.
        /// </summary>
        private void BuildChainRecursive(DataContext context, List<SegmentNode> currentChain, List<SegmentNode> allNodes, List<SegmentNode[]> result)
        {
            var lastNode = currentChain.Last();
            var arrivalDateTimeUtc = lastNode.Segment.GetArrivalDateTimeUtc(context);
            // Ищем Departure в кэше
            var children = allNodes
                .Where(n => !currentChain.Contains(n)
                && !currentChain.Any(x =>
                    x.Segment.DepartureCode == n.Segment.DepartureCode ||
                    x.Segment.ArrivalCode == n.Segment.ArrivalCode)
                && n.Segment.DepartureCode == lastNode.Segment.ArrivalCode
                && (
                    n.Segment.NewStatus == "TK" ||
                    n.Segment.OldStatus == "TK" ||
                    n.Segment.GetDepartureDateTimeUtc(context).Subtract(arrivalDateTimeUtc).TotalDays is > 0 and < 1))
                .ToList();

            if (!children.Any())
            {
                // лист — сохраняем цепочку
                result.Add(currentChain.ToArray());
            }
            else
            {
                // рекурсивно продолжаем
                foreach (var child in children)
                {
                    var newChain = new List<SegmentNode>(currentChain) { child };
                    BuildChainRecursive(context, newChain, allNodes, result);
                }
            }
        }

        /// <summary>
        /// Recognises several cancelled nodes replaced by one added node. For each added node, all
        /// cancelled nodes sorted by departure must run without gaps from its departure code to its
        /// arrival code, with the first departure within one day of its own. Example: cancelled X→Y
        /// and Y→Z with added X→Z link both as parents of X→Z. Needs at least two cancelled nodes
        /// and one added.
        /// </summary>
        private void DetectMerge(DataContext context, List<SegmentNode> addedNodes, List<SegmentNode> cancelledNodes)
        {
            if (cancelledNodes.Count <= 1 || addedNodes.Count==0) return;

            var usedAdded = new List<SegmentNode>();
            foreach (var added in addedNodes)
            {
                if (!SegmentsFormRoute(context, cancelledNodes, added.Segment.DepartureCode, added.Segment.ArrivalCode, added.Segment.GetDepartureDateTimeUtc(context)))
                {
                    continue;
                }

                _logger?.LogInformation("Detected merge: {Cancelled} → {Added}",
                     string.Join(" + ", cancelledNodes.Select(n => n.Segment.ToHumanString(false))),
                     added.Segment.ToHumanString(false));
                foreach (var node in cancelledNodes)
                {
                    if (TryLinkNodes(node, added))
                    {
                        node.IsReplaced = true;
                        _activeSegments.Remove(node.Id);
                        usedAdded.Add(added);
                        usedAdded.Add(node);
                    }
                }
            }
            RemoveUsedNodes(addedNodes, cancelledNodes, usedAdded);
        }

        /// <summary>
        /// Runs only when an added node has new status TK or a deleted node with status UN, HX or
        /// TK is among the cancelled. Each unreplaced cancelled node is linked to the first added
        /// node sharing its departure code or arrival code, for example cancelled X→Y and added
        /// X→Z. It is then marked replaced and skipped for later added nodes, while one added node
        /// may take several cancelled parents.
        /// </summary>
        private void DetectPartialReplacement(List<SegmentNode> addedNodes, List<SegmentNode> cancelledNodes)
        {

            if (cancelledNodes.Count == 0)
                return;


            // Проверяем наличие TK среди ADDED или cancelled очень маленький - значит это переключение на авиа и полететь теперь нельзя


            var hasFL = addedNodes.Any(n => n.Segment.NewStatus == "TK");
            var hasSmallCancelled = cancelledNodes.Any(n => n.IsDeleted 
                   && (n.Segment.NewStatus == "UN" ||
                      n.Segment.NewStatus == "HX" || 
                      n.Segment.NewStatus == "TK"));

            if (!hasFL && !hasSmallCancelled)
                return;
            var usedAdded = new List<SegmentNode>();

            foreach (var added in addedNodes)
            {
                foreach (var cancelled in cancelledNodes)
                {
                    if (cancelled.IsReplaced)
                        continue;


                    if (cancelled.Segment.DepartureCode != added.Segment.DepartureCode && cancelled.Segment.ArrivalCode != added.Segment.ArrivalCode)
                        continue;
                    else if (!TryLinkNodes(cancelled, added))
                        continue;


                    _logger?.LogInformation("Detected replacement: {Cancelled} → {Added}",
                        cancelled.Segment.ToHumanString(false),
                        added.Segment.ToHumanString(false));

                    cancelled.IsReplaced = true;
                    _activeSegments.Remove(cancelled.Id);
                    usedAdded.Add(added);
                    usedAdded.Add(cancelled);
                }
            }
            RemoveUsedNodes(addedNodes, cancelledNodes, usedAdded);
        }

        /// <summary>
        /// Matches this record's leftovers in stages. Deleted nodes first take a parentless added
        /// node on the same route, one to one. The record time comes from any list that still holds
        /// a node; if all three are empty, the rest is skipped. Later stages are: chain-level
        /// splits over wider candidate sets, deleted nodes paired by shared departure code and then
        /// by shared arrival code, and finally merge and partial replacement.
        /// </summary>
        private void DetectSplitInRecord(DataContext context, List<SegmentNode> addedNodes, List<SegmentNode> cancelledNodes, List<SegmentNode> deletedNodes)
        {
            var usedAdded = new List<SegmentNode>();
            var usedDeleted = new List<SegmentNode>();
            foreach (var deleted in deletedNodes)
            {
                var added = addedNodes.Where(a => a.Parents.Count == 0 && !usedAdded.Contains(a))
                    .FirstOrDefault(a => SegmentComparer.SameRoute(deleted.Segment, a.Segment));
                if (added != null && TryLinkNodes(deleted, added))
                {
                    usedDeleted.Add(deleted);
                    usedAdded.Add(added);
                }
            }
            foreach (var ud in usedDeleted)
                deletedNodes.Remove(ud);
            foreach (var ua in usedAdded)
                addedNodes.Remove(ua);

            // Nodes created in this record carry the record time as AppearedAt, so any remaining
            // node supplies it.
            var recordTime = addedNodes.FirstOrDefault()?.AppearedAt ??
                cancelledNodes.FirstOrDefault()?.AppearedAt ??
                deletedNodes.FirstOrDefault()?.AppearedAt;
            if (!recordTime.HasValue)
                return;

            // Pending additions from earlier records also take part, as does any non-passive
            // cancelled leaf from any record. Union drops repeats.
            var allAdded = _allNodes.Where(n => !n.Segment.IsPassiveSegment() && n.Parents.Count == 0 && n.AppearedAt==recordTime && n.ChangeType == SegmentChangeEnum.Added)
                .Union(_unlinkedChanges.Where(u => u.IsAddition).Select(u => u.Node)).ToList();
            var allCancelled = _allNodes.Where(n => !n.Segment.IsPassiveSegment() && n.IsCancelled && n.AppearedAt == recordTime)
                .Union(_allNodes.Where(n => !n.Segment.IsPassiveSegment() && n.IsCancelled && n.Children.Count == 0)).ToList();
            // Reads _allNodes rather than the record list, so it also holds deleted nodes already
            // linked in the first stage.
            var allDeleted = _allNodes.Where(n => !n.Segment.IsPassiveSegment() && n.AppearedAt == recordTime && n.ChangeType == SegmentChangeEnum.Deleted).ToList();


            // Chain matching needs additions plus cancelled or deleted candidates; which helper
            // runs depends on which candidate sets are non-empty.
            if (allCancelled.Count == 0 && allDeleted.Count > 0 && allAdded.Count > 0)
            {
                DetectSplitDeletedToAll();
            }
            if (allCancelled.Count > 0 && allAdded.Count > 0)
            {
                DetectSplitCancelledToAll();
            }
            if (allDeleted.Count > 0 && allAdded.Count > 0)
            {
                DetectSplitDeletedToAll();
            }
            // Fallback for deleted nodes: the first unused parentless added node that leaves from
            // the same airport code, for example deleted X→Y and added X→Z.
            foreach (var deleted in deletedNodes)
            {
                if (usedDeleted.Contains(deleted))
                    continue;
                var added = addedNodes.Where(a => a.Parents.Count == 0 && !usedAdded.Contains(a))
                    .FirstOrDefault(a => a.Segment.DepartureCode == deleted.Segment.DepartureCode);
                if (added != null && TryLinkNodes(deleted, added))
                {
                    usedDeleted.Add(deleted);
                    usedAdded.Add(added);
                }
            }
            foreach (var ud in usedDeleted)
                deletedNodes.Remove(ud);
            foreach (var ua in usedAdded)
                addedNodes.Remove(ua);

            // Last fallback for deleted nodes: a shared arrival code, for example deleted X→Y and
            // added W→Y.
            foreach (var deleted in deletedNodes)
            {
                if (usedDeleted.Contains(deleted))
                    continue;

                var added = addedNodes.Where(a => a.Parents.Count == 0 && !usedAdded.Contains(a))
                    .FirstOrDefault(a => a.Segment.ArrivalCode == deleted.Segment.ArrivalCode);
                if (added != null && TryLinkNodes(deleted, added))
                {
                    usedDeleted.Add(deleted);
                    usedAdded.Add(added);
                }
            }
            foreach (var ud in usedDeleted)
                deletedNodes.Remove(ud);
            foreach (var ua in usedAdded)
                addedNodes.Remove(ua);


            // Restricted to the intersection with this record's lists, in allAdded order, so nodes
            // already matched by the chain passes and additions from earlier records are left out.
            DetectMerge(context, allAdded.Where(a => addedNodes.Contains(a)).ToList(), allCancelled.Where(c => cancelledNodes.Contains(c)).ToList());
            DetectPartialReplacement(allAdded.Where(a => addedNodes.Contains(a)).ToList(), allCancelled.Where(c => cancelledNodes.Contains(c)).ToList());

            // Связывает цепочки с одинаковым маршрутом попарно
            bool TryLinkSameRouteChains(SegmentNode[] oldChain, SegmentNode[] newChain, List<SegmentNode> oldNodes)
            {
                // The route string joins each node's departure and arrival codes, so [X→Y, Y→Z]
                // becomes XY→YZ. Only identical strings pair up, which means both chains have
                // equal length and nodes are linked by position. Matched nodes leave the given
                // record list, addedNodes and the pending list, but predecessors are not marked
                // replaced.
                var oldRoute = string.Join("→", oldChain.Select(n => n.Segment.DepartureCode + n.Segment.ArrivalCode));
                var newRoute = string.Join("→", newChain.Select(n => n.Segment.DepartureCode + n.Segment.ArrivalCode));
                if (oldRoute != newRoute)
                    return false;

                for (int i = 0; i < Math.Min(oldChain.Length, newChain.Length); i++)
                {
                    TryLinkNodes(oldChain[i], newChain[i]);
                }

                foreach (var oldNode in oldChain)
                {
                    oldNodes.Remove(oldNode);
                    _unlinkedChanges.RemoveAll(u => u.Node == oldNode);
                }
                foreach (var newNode in newChain)
                {
                    addedNodes.Remove(newNode);
                    _unlinkedChanges.RemoveAll(u => u.Node == newNode);
                }
                return true;
            }

            // Builds chains of all deleted and all added candidates with BuildAddedChains, and for
            // each deleted chain first tries a position-by-position same-route match. Otherwise a
            // chain whose start and end agree with an added chain's, as judged by
            // PlaceCodesSameCache.PlaceCodesSame, links every deleted node to every added node.
            // Two deleted and three added nodes give six links. The outer loop stops once this
            // record's added and deleted lists are both empty.
            void DetectSplitDeletedToAll()
            {
                var deletedChains = BuildAddedChains(context, allDeleted);
                var addedChains = BuildAddedChains(context, allAdded);
                foreach (var deletedChain in deletedChains)
                {
                    if (addedNodes.Count == 0 && deletedNodes.Count == 0)
                        break;

                    var startCode = deletedChain.First().Segment.DepartureCode;
                    var endCode = deletedChain.Last().Segment.ArrivalCode;
                    // The chain lists are built once, so later chains may hold nodes linked
                    // earlier in the loop; TryLinkNodes refuses an edge that already exists.
                    foreach (var addedChain in addedChains)
                    {
                        if (TryLinkSameRouteChains(deletedChain, addedChain, deletedNodes))
                            break;

                        var addedStartCode = addedChain.First().Segment.DepartureCode;
                        var addedEndCode = addedChain.Last().Segment.ArrivalCode;
                        if (!PlaceCodesSameCache.PlaceCodesSame(context, startCode, addedStartCode) ||
                            !PlaceCodesSameCache.PlaceCodesSame(context, endCode, addedEndCode))
                            continue;

                        _logger?.LogInformation("Detected split from deleted: {Deleted} → {Added}",
                            string.Join(" + ", deletedChain.Select(x => x.Segment.ToHumanString(false))),
                            string.Join(" + ", addedChain.Select(x => x.Segment.ToHumanString(false))));

                        foreach (var addedNode in addedChain)
                        {
                            foreach (var deletedNode in deletedChain)
                            {
                                TryLinkNodes(deletedNode, addedNode);
                            }
                        }
                        foreach (var deletedNode in deletedChain)
                        {
                            deletedNodes.Remove(deletedNode);
                            allDeleted.Remove(deletedNode);
                            _unlinkedChanges.RemoveAll(u => u.Node == deletedNode);
                        }
                        foreach (var addedNode in addedChain)
                        {
                            addedNodes.Remove(addedNode);
                            allAdded.Remove(addedNode);
                            _unlinkedChanges.RemoveAll(u => u.Node == addedNode);
                        }
                    }
                }
            }

            // Uses the same scheme for cancelled chains, with two differences. The endpoints must
            // match exactly. Each added node also receives a weight spread across the cancelled
            // chain's range in departure order.
            void DetectSplitCancelledToAll()
            {
                var cancelledChains = BuildCancelledChains(context, allCancelled);
                var addedChains = BuildAddedChains(context, allAdded);
                foreach (var cancelledChain in cancelledChains)
                {
                    if (addedNodes.Count == 0 && cancelledNodes.Count == 0)
                        break;

                    var startCode = cancelledChain.First().Segment.DepartureCode;
                    var endCode = cancelledChain.Last().Segment.ArrivalCode;
                    foreach (var addedChain in addedChains)
                    {
                        if (TryLinkSameRouteChains(cancelledChain, addedChain, cancelledNodes))
                            break;

                        var addedStartCode = addedChain.First().Segment.DepartureCode;
                        var addedEndCode = addedChain.Last().Segment.ArrivalCode;
                        if (startCode != addedStartCode || endCode != addedEndCode)
                            continue;

                        _logger?.LogInformation("Detected split: {Cancelled} → {Added}",
                            string.Join(" + ", cancelledChain.Select(x => x.Segment.ToHumanString(false))),
                            string.Join(" + ", addedChain.Select(x => x.Segment.ToHumanString(false))));

                        // Example: a cancelled chain with weights 2 and 4 gives step (4-2)/(2-1) =
                        // 2, so three added nodes get 2, 4 and 6. A one-node chain gives step 0,
                        // so every added node copies its weight.
                        var startWeight = cancelledChain.Min(n => n.SegmentWeight);
                        var endWeight = cancelledChain.Max(n => n.SegmentWeight);
                        var weightStep = cancelledChain.Length > 1 ? (endWeight - startWeight) / (cancelledChain.Length - 1) : 0;

                        var currentWeight = startWeight;
                        foreach (var addedNode in addedChain.OrderBy(n => n.Segment.GetDepartureDateTimeUtc(context)))
                        {
                            addedNode.SegmentWeight = currentWeight;
                            currentWeight += weightStep;

                            foreach (var cancelledNode in cancelledChain)
                            {
                                TryLinkNodes(cancelledNode, addedNode);
                            }
                        }
                        foreach (var cancelledNode in cancelledChain)
                        {
                            cancelledNodes.Remove(cancelledNode);
                            allCancelled.Remove(cancelledNode);
                            _unlinkedChanges.RemoveAll(u => u.Node == cancelledNode);
                        }
                        foreach (var addedNode in addedChain)
                        {
                            addedNodes.Remove(addedNode);
                            allAdded.Remove(addedNode);
                            _unlinkedChanges.RemoveAll(u => u.Node == addedNode);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Groups added or deleted nodes the same way BuildCancelledChains groups cancelled ones.
        /// It uses root paths through BuildChainRecursive, or greedy code-only chains when there
        /// are no roots. A one-node chain is then added for each node, and repeats are dropped by
        /// Id order. There is no separate pass for nodes left off every path, but the one-node pass
        /// still covers each node.
        /// </summary>
        private List<SegmentNode[]> BuildAddedChains(DataContext context, List<SegmentNode> addedNodes)
        {
            if (addedNodes.Count == 0) return [];


            // Сортируем по весу или по времени
            var orderedNodes = addedNodes.All(n => n.SegmentWeight > 0)
                ? addedNodes.OrderBy(n => n.SegmentWeight).ToList()
                : addedNodes.OrderBy(n => n.Segment.GetDepartureDateTimeUtc(context)).ToList();

            var result = new List<SegmentNode[]>();

            // 1. Сначала ищем цепочки начиная с корней (узлы без входящих связей внутри этой же группы)
            var roots = orderedNodes
                .Where(n => !orderedNodes.Any(m =>
                    m.Segment.ArrivalCode == n.Segment.DepartureCode &&
                     m.Id != n.Id &&
                    n.Segment.GetDepartureDateTimeUtc(context).Subtract(m.Segment.GetArrivalDateTimeUtc(context)).TotalDays is > 0 and < 1
                    ))
                .ToList();

            if (roots.Any())
            {
                foreach (var root in roots)
                {
                    var chain = new List<SegmentNode> { root };
                    BuildChainRecursive(context, chain, orderedNodes, result);
                }
            }
            else
            {
                // Если корней нет (цепочка по кольцу), находим настоящее начало
                var visited = new HashSet<SegmentNode>();

                foreach (var node in orderedNodes)
                {
                    if (visited.Contains(node))
                        continue;

                    var chain = new List<SegmentNode> { node };
                    var current = node;

                    // Идём вперед по цепочке, добавляя все, что совпадает по DepartureCode
                    while (true)
                    {
                        var next = orderedNodes
                            .FirstOrDefault(n => !visited.Contains(n) && !chain.Contains(n) && n.Segment.DepartureCode == current.Segment.ArrivalCode);

                        if (next == null)
                        {
                            break;
                        }

                        chain.Add(next);
                        current = next;
                    }

                    current = node;

                    // Идём назад по цепочке, добавляя все, что совпадает по ArrivalCode
                    while (true)
                    {
                        var next = orderedNodes
                            .FirstOrDefault(n => !visited.Contains(n) && !chain.Contains(n) && n.Segment.ArrivalCode == current.Segment.DepartureCode);

                        if (next == null)
                        {
                            break;
                        }

                        chain.Insert(0, next);
                        current = next;
                    }

                    foreach (var n in chain)
                        visited.Add(n);

                    result.Add(chain.ToArray());
                }
            }


            // 2. Добавляем оставшиеся узлы, которые не использованы ни в одной цепочке
            foreach (var node in orderedNodes)
            {
                if (result.Any(c => c.Length == 1 && c[0].Id == node.Id))
                    continue;

                result.Add(new[] { node }); // одиночный вставленный узел
            }

            // 3. Убираем дубли — каждая цепочка должна быть уникальной
            return result.Distinct(new SegmentNodeArrayComparer()).ToList();
        }


        private static bool ShareCommonAncestor(SegmentNode a, SegmentNode b)
        {
            var ancestorsA = GetAncestors(a);
            var ancestorsB = GetAncestors(b);

            return ancestorsA.Intersect(ancestorsB).Any();
        }


        private static int GetAncestorDepth(SegmentNode node)
        {
            var visited = new HashSet<string>();
            var queue = new Queue<(SegmentNode node, int depth)>();
            queue.Enqueue((node, 0));
            int maxDepth = 0;

            while (queue.Count > 0)
            {
                var (current, depth) = queue.Dequeue();
                if (!visited.Add(current.Id))
                    continue;

                maxDepth = Math.Max(maxDepth, depth);
                foreach (var parent in current.Parents)
                    if (!visited.Contains(parent.Id))
                        queue.Enqueue((parent, depth + 1));
            }

            return maxDepth;
        }

        private static HashSet<SegmentNode> GetAncestors(SegmentNode node)
        {
            var visited = new HashSet<SegmentNode>();
            var queue = new Queue<SegmentNode>();
            queue.Enqueue(node);

            while (queue.Count > 0)
            {
                var current = queue.Dequeue();
                if (!visited.Add(current))
                    continue;

                foreach (var parent in current.Parents)
                    if (!visited.Contains(parent))
                        queue.Enqueue(parent);
            }

            return visited;
        }

        /// <summary>
        /// Registers this record's remaining nodes that have neither parents nor children as
        /// pending, with the record time as timestamp; a node already pending is not added twice.
        /// Added nodes become additions, and cancelled and deleted nodes become non-additions.
        /// </summary>
        private void UpdateUnlinkedChanges(ItineraryHistoryRecord record,
        List<SegmentNode> addedNodes,
        List<SegmentNode> cancelledNodes,
        List<SegmentNode> deletedNodes)
        {
            // Удаляем старые записи для этой записи истории
            _unlinkedChanges.RemoveAll(u => u.Node.Children.Count > 0);

            // Добавляем новые несвязанные изменения
            foreach (var node in addedNodes.Where(n => n.Parents.Count == 0 && n.Children.Count == 0))
            {
                if (!_unlinkedChanges.Any(u => u.Node == node))
                {
                    _unlinkedChanges.Add(new UnlinkedChange
                    {
                        Node = node,
                        Timestamp = record.RecordTimeUtc,
                        IsAddition = true,
                        RouteKey = GetRouteKey(node.Segment),
                        SegmentKey = GetSegmentKey(node.Segment)
                    });
                }
            }

            foreach (var node in cancelledNodes.Where(n => n.Parents.Count == 0 && n.Children.Count == 0))
            {
                if (!_unlinkedChanges.Any(u => u.Node == node))
                {
                    _unlinkedChanges.Add(new UnlinkedChange
                    {
                        Node = node,
                        Timestamp = record.RecordTimeUtc,
                        IsAddition = false,
                        RouteKey = GetRouteKey(node.Segment),
                        SegmentKey = GetSegmentKey(node.Segment)
                    });
                }
            }
            foreach (var node in deletedNodes.Where(n => n.Parents.Count == 0 && n.Children.Count == 0))
            {
                if (!_unlinkedChanges.Any(u => u.Node == node))
                {
                    _unlinkedChanges.Add(new UnlinkedChange
                    {
                        Node = node,
                        Timestamp = record.RecordTimeUtc,
                        IsAddition = false, //удаленные наравне с отмененными
                        RouteKey = GetRouteKey(node.Segment),
                        SegmentKey = GetSegmentKey(node.Segment)
                    });
                }
            }
            _logger?.LogDebug("_unlinkedChanges count: {Count}", _unlinkedChanges.Count);
        }
        /// <summary>
        /// Разрешает несвязанные изменения в конце загрузки истории
        /// </summary>
        private void ResolveUnlinkedChanges()
        {
            // With nothing pending, the whole final pass is skipped, including the route-chain
            // step over all cancelled leaves. Otherwise each cancelled or deleted entry is linked,
            // per route key, to the first pending addition that still has no parent. Example:
            // route X→Y with c1, c2 and a1, a2 links c1 to a1 and c2 to a2, and a third
            // cancellation finds nothing. Whatever stays unmatched remains unlinked in the graph
            // after the list is cleared.
            if (!_unlinkedChanges.Any())
                return;

            _logger?.LogInformation("Resolving {Count} unlinked changes", _unlinkedChanges.Count);

            // Группируем по маршруту для поиска пар отмена-добавление
            var routeGroups = _unlinkedChanges
                .GroupBy(u => u.RouteKey)
                .ToList();

            // GroupBy and the ToList calls copy the entries first, so TryLinkNodes removing
            // entries from _unlinkedChanges inside the loop does not disturb iteration.
            foreach (var routeGroup in routeGroups)
            {
                var cancelled = routeGroup
                    .Where(u => !u.IsAddition)
                    .ToList();

                var added = routeGroup
                    .Where(u => u.IsAddition)
                    .ToList();



                // Ищем пары отмена-добавление для одного маршрута
                foreach (var cancel in cancelled)
                {
                    // A linked addition now has a parent, so the next cancellation in the group
                    // moves on to the next parentless addition.
                    var match = added.FirstOrDefault(a => a.Node.Parents.Count == 0);
                    if (match != null)
                    {
                        if (TryLinkNodes(cancel.Node, match.Node))
                        {
                            // Помечаем старый узел как переделанный
                            cancel.Node.IsReplaced = true;
                            _activeSegments.Remove(cancel.Node.Id);

                            _logger?.LogInformation("Resolved unlinked: {Cancelled} → {Added}",
                                cancel.Node.Segment.ToHumanString(false),
                                match.Node.Segment.ToHumanString(false));
                        }
                    }
                }
            }
            // ВАЖНО: Разрешаем цепочки TK:→ FL сегментов
            ResolveTkToUcByRoute();
            ResolveRouteChainLinks();

            _unlinkedChanges.Clear();
        }
        /// <summary>
        /// Находит и связывает цепочки TK→UC сегментов с добавленными сегментами по времени
        /// </summary>
        private void ResolveTkToUcByRoute()
        {
            // Matches pending non-addition nodes with new status UN or UC to pending TK additions
            // that together cover the same route. Each node on the found route becomes a child of
            // the UN or UC node; for example, UC X→Z with TK additions X→Y and Y→Z links both. The
            // TK list is taken once, so a TK node linked here can still appear on another route.
            var addedNodes = _unlinkedChanges.Where(u => u.IsAddition&& u.Node.Segment.NewStatus == "TK")
                                             .Select(u => u.Node).ToList();

            if (!addedNodes.Any()) return;

            // Ищем цепочки TK:(XYL) сегментов из непривязанных
            var unlinkedChains = _unlinkedChanges.Where(u => !u.IsAddition && (u.Node.Segment.NewStatus == "UN" || u.Node.Segment.NewStatus == "UC"))
                                                .Select(u => u.Node).ToList();
            if (!unlinkedChains.Any()) return;

            foreach (var uc in unlinkedChains)
            {
                if (uc.IsReplaced) continue;

                // Найти маршрут из TK сегментов, которые покрывают UC
                var startCode = uc.Segment.DepartureCode;
                var endCode = uc.Segment.ArrivalCode;

                // Составляем маршрут из добавленных TK по времени
                var route = FindRouteSegmentsFromNodes(startCode, endCode, addedNodes);

                if (route.Any())
                {
                    _logger?.LogInformation("Resolved TK→UC by route: {UC} → {TK}",
                        uc.Segment.ToHumanString(false),
                        string.Join(" + ", route.Select(t => t.Segment.ToHumanString(false))));

                     
                    foreach (var tk in route)
                    {
                        if (TryLinkNodes(uc, tk))
                        {

                            uc.IsReplaced = true;
                            _activeSegments.Remove(uc.Id);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Находит маршрут из переданных узлов
        /// </summary>
        private List<SegmentNode> FindRouteSegmentsFromNodes(string startCode, string endCode, List<SegmentNode> nodes)
        {
            // Walks from startCode, each time taking the unused node that leaves the current code
            // with the earliest DepartureDateTime (the segment's own value, not UTC). It returns
            // the path only if it reaches endCode; a dead end gives an empty list. Each step uses
            // up one node, so the loop ends, and equal start and end codes return an empty list at
            // once.
            var result = new List<SegmentNode>();
            var currentCode = startCode;

            while (currentCode != endCode)
            {
                var next = nodes
                    .Where(n => !result.Contains(n) && n.Segment.DepartureCode == currentCode)
                    .OrderBy(n => n.Segment.DepartureDateTime)
                    .FirstOrDefault();

                if (next == null)
                {
                    break;
                }

                result.Add(next);
                currentCode = next.Segment.ArrivalCode;
            }

            return currentCode == endCode ? result : new List<SegmentNode>();
        }

        /// <summary>
        /// Находит и обрабатывает цепочки отмененных сегментов
        /// </summary>
        private void ResolveRouteChainLinks()
        {
            // Ищем отмененные сегменты без детей
            var cancelledWithoutChildren = _allNodes
                .Where(n => n.IsCancelled && !n.IsReplaced && n.Children.Count == 0)
                .ToList();

            // For every cancelled node in the graph that has no children and isn't replaced, looks
            // for a path from its departure code to its arrival code among active nodes and
            // pending additions. It then links the cancelled node only to the first node of that
            // path.
            foreach (var cancelled in cancelledWithoutChildren)
            {
                // Ищем весь маршрут от отмененного сегмента до конца
                var route = FindRouteSegments(cancelled.Segment.DepartureCode, cancelled.Segment.ArrivalCode);

                if (route.Any())
                {
                    var firstInRoute = route.First();
                    if (TryLinkNodes(cancelled, firstInRoute))
                    {
                        cancelled.IsReplaced = true;
                        _activeSegments.Remove(cancelled.Id);

                        _logger?.LogInformation(
                            "Chain replacement: {Cancelled} → {First} + ... ({Count} segments)",
                            cancelled.Segment.ToHumanString(false),
                            firstInRoute.Segment.ToHumanString(false),
                            route.Count);
                    }
                }
            }
        }
        /// <summary>
        /// Walks like FindRouteSegmentsFromNodes, but each step takes the first active node leaving
        /// the current code, in dictionary enumeration order, and only then the first pending
        /// addition. No time ordering is applied. Returns an empty list unless endCode is reached.
        /// </summary>
        private List<SegmentNode> FindRouteSegments(string startCode, string endCode)
        {
            var result = new List<SegmentNode>();
            var currentCode = startCode;

            while (currentCode != endCode)
            {
                // Сначала ищем в активных
                var next = _activeSegments.Values
                    .Where(n => !result.Contains(n) && n.Segment.DepartureCode == currentCode)
                    .FirstOrDefault();

                // Если не нашли в активных, ищем в unlinked changes
                if (next == null)
                {
                    next = _unlinkedChanges
                        .Where(u => u.IsAddition && !result.Contains(u.Node) && u.Node.Segment.DepartureCode == currentCode)
                        .Select(u => u.Node)
                        .FirstOrDefault();
                }

                if (next == null)
                {
                    break;
                }

                result.Add(next);
                currentCode = next.Segment.ArrivalCode;
            }

            return currentCode == endCode ? result : new List<SegmentNode>();
        }
        /// <summary>
        /// Проверяет, образуют ли сегменты один маршрут
        /// </summary>
        private bool SegmentsFormRoute(DataContext context,IEnumerable<SegmentNode> nodes, string startCode, string endCode, DateTime? departureDateTimeUtc)
        {
            // Orders the segments by UTC departure. The first must leave from startCode,
            // optionally within one day either side of departureDateTimeUtc; the last must arrive
            // at endCode; and each arrival must equal the next departure. Example: X→Y then Y→Z
            // matches start X and end Z, while X→Y then W→Z fails the continuity check. An empty
            // set returns false.
            var orderedSegments = nodes.Select(n => n.Segment)
                .OrderBy(s => s.GetDepartureDateTimeUtc(context)).ToList();

            if (!orderedSegments.Any())
                return false;

            if (orderedSegments.First().DepartureCode != startCode)
                return false;

            // Math.Abs makes the one-day window symmetric: a first departure 30 hours before or
            // after the given time (1.25 days) fails.
            if (departureDateTimeUtc != null && Math.Abs((orderedSegments.First().GetDepartureDateTimeUtc(context) - departureDateTimeUtc.Value).TotalDays) > 1)
                return false;

            if (orderedSegments.Last().ArrivalCode != endCode)
                return false;

            // Проверяем непрерывность цепочки
            for (int i = 0; i < orderedSegments.Count - 1; i++)
            {
                if (orderedSegments[i].ArrivalCode != orderedSegments[i + 1].DepartureCode)
                {
                    return false;
                }


            }
            return true;
        }


        /// <summary>
        /// Allocates the next N-prefixed id: a counter of 41 gives N000041 and moves the counter to
        /// 42. A weight of 0 means no predecessor weight was supplied, so the segment's
        /// SegmentNumber is used instead.
        /// </summary>
        private SegmentNode CreateNode(SegmentChange change, ItineraryHistoryRecord record, double segmentWeight)
        {
            var nodeId = $"N{_nextNodeId++:D6}";

                // Новый сегмент - присваиваем вес
                if (segmentWeight == 0) {
                    segmentWeight = change.Segment.SegmentNumber;
                }
                    
            return new SegmentNode(nodeId, change.Segment, record.RecordTimeUtc, change.ChangeType, segmentWeight);
        }

        /// <summary>
        /// Adds the edge on both sides and clears the child's pending entry. Returns false for a
        /// null side or when the pair is already linked as parent and child, so repeated calls add
        /// no duplicate edge. The parent's own pending entry stays here; entries of nodes with
        /// children are removed by ProcessRecord and UpdateUnlinkedChanges.
        /// </summary>
        private bool TryLinkNodes(SegmentNode parent, SegmentNode child)
        {
            if (parent == null || child == null)
                return false;

            // Не связываем если уже связаны
            if (parent.Children.Any(c => c.Id == child.Id) || child.Parents.Any(p => p.Id == parent.Id))
                return false;

            parent.AddChild(child);
            child.AddParent(parent);

            // Убираем из отложенных
            _unlinkedChanges.RemoveAll(u => u.Node == child);

            return true;
        }

        /// <summary>
        /// Универсальный поиск сегмента по времени и условию
        /// </summary>
        private SegmentNode FindSegmentByPredicate(
            GdsTinyFlightSegment segment,
            DateTime recordTime,
            Func<SegmentNode, GdsTinyFlightSegment, bool> matchPredicate,
            bool preferLeaf = true)
        {
            // Returns the newest node by AppearedAt that has the same passivity, appeared strictly
            // before recordTime, isn't deleted and satisfies matchPredicate. With preferLeaf, a
            // node is skipped if it has any child whose change type is not Added, Original or
            // Deleted, such as Cancelled, Changed, Updated or Accepted. Among equal AppearedAt
            // values the earliest created node wins, because OrderByDescending is stable.
            var isPassive = segment.IsPassiveSegment();
            var predicate = (SegmentNode n) => n.Segment.IsPassiveSegment() == isPassive && n.AppearedAt < recordTime && !n.IsDeleted && (!preferLeaf || n.Children.Count(c => c.ChangeType != SegmentChangeEnum.Added
                                 && c.ChangeType != SegmentChangeEnum.Original && c.ChangeType != SegmentChangeEnum.Deleted) == 0);
            return _allNodes
                .Where(n => predicate(n) && matchPredicate(n, segment))
                .OrderByDescending(n => n.AppearedAt)
                .FirstOrDefault();
        }

        /// <summary>
        /// Точный поиск активного сегмента (совпадает ключ)
        /// </summary>
        private SegmentNode? FindActiveSegment(GdsTinyFlightSegment segment, DateTime recordTime)
        {
            // Requires the same segment key and IsActive, on top of the leaf and time rules of
            // FindSegmentByPredicate.
            return FindSegmentByPredicate(
                segment, recordTime,
                (n, s) =>
                    GetSegmentKey(n.Segment) == GetSegmentKey(s) && n.IsActive
                    );
        }

        /// <summary>
        /// Uses IFlightSegmentExtender.IsParent instead of key equality and ignores IsActive, so
        /// inactive nodes can match as well.
        /// </summary>
        private SegmentNode? FindParentSegment(GdsTinyFlightSegment segment, DateTime recordTime)
        {
            return FindSegmentByPredicate(
                segment, recordTime,
                (n, s) =>
                    IFlightSegmentExtender.IsParent(n.Segment, s)
                    );
        }

        /// <summary>
        /// Широкий поиск любого сегмента по ключу (в том числе отмененных/удаленных)
        /// </summary>
        private SegmentNode? FindAnySegment(GdsTinyFlightSegment segment, DateTime recordTime)
        {
            return FindSegmentByPredicate(
                segment, recordTime,
                (n, s) =>
                    GetSegmentKey(n.Segment) == GetSegmentKey(s),
                false
            );
        }

        /// <summary>
        /// Concatenates codes, flight number, class and departure month-day with no separators and
        /// no year, so the same flight and class on the same day of another year gives the same
        /// key.
        /// </summary>
        private static string GetSegmentKey(GdsTinyFlightSegment segment)
        {
            // Полный ключ без флагов - для точного сравнения версий
            return
                $"{segment.DepartureCode}{segment.ArrivalCode}{segment.MarketingCarrierCode}{segment.FlightNumber}{segment.ReservationClassCode}{segment.DepartureDateTime.Date:MMdd}";
        }

        /// <summary>
        /// Exact code pair used for grouping pending entries, such as X→Y; the graph searches use
        /// it alongside SegmentComparer.SameRoute.
        /// </summary>
        private static string GetRouteKey(GdsTinyFlightSegment segment)
        {
            return segment.DepartureCode + "→" + segment.ArrivalCode;
        }

        private void LogGraphState(string operation)
        {
            _logger?.LogDebug("{Operation}: {ActiveCount} active, {TotalCount} total, {UnlinkedCount} unlinked",
                operation, _activeSegments.Count, _allNodes.Count, _unlinkedChanges.Count);
        }

        /// <summary>
        /// Сравнитель массивов узлов для дедупликации
        /// </summary>
        private class SegmentNodeArrayComparer : IEqualityComparer<SegmentNode[]>
        {
            /// <summary>
            /// Two chains are equal when they hold the same node Ids in the same order, so [A, B]
            /// and [B, A] stay distinct; the hash combines Ids in that order to agree with it.
            /// </summary>
            public bool Equals(SegmentNode[] x, SegmentNode[] y)
            {
                if (x == y) return true;
                if (x == null || y == null) return false;
                if (x.Length != y.Length) return false;

                for (int i = 0; i < x.Length; i++)
                {
                    if (x[i].Id != y[i].Id)
                        return false;
                }
                return true;
            }

            public int GetHashCode(SegmentNode[] obj)
            {
                if (obj == null) return 0;

                int hash = 0;
                foreach (var node in obj)
                {
                    hash = HashCode.Combine(hash, node.Id.GetHashCode());
                }
                return hash;
            }
        }
        /// <summary>
        /// Класс для представления опубликованных несвязанных изменений
        /// </summary>
        private class UnlinkedChange
        {
            /// <summary>
            /// Pending entry: Timestamp is the record time at registration, and RouteKey and
            /// SegmentKey are computed once from the node's segment at that moment.
            /// </summary>
            public SegmentNode Node { get; set; } = null!;
            public DateTime Timestamp { get; set; }
            public bool IsAddition { get; set; }
            public string RouteKey { get; set; } = string.Empty;
            public string SegmentKey { get; set; } = string.Empty;
        }
    }
}
