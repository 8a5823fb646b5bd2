/*
 * Keeps a short in-memory history of report instance state changes and lets callers wait for
 * changes to chosen instances. The first GetChangedIdsAsync call starts one process-wide
 * ObjectChangeEvent receiver. Its events for ReportInstance become ReportInstanceStatusChange
 * values, which are posted to an ActionBlock that stores them in a shared list under Locker. The
 * list keeps only the latest change per instance id and is pruned of entries older than
 * HistoryDepthSeconds at most once a minute. GetChangedIdsAsync polls that list until it finds
 * matches or its timeout runs out.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Tasks.Dataflow;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;
using EVDEFEN.Reports.V2.DataFabric;
using Math = System.Math;

namespace EVDEFEN.Reports.V2
{
    public class ReportInstanceChangeReceiver
    {
        /// <summary>
        /// InitLocker guards one-time setup. Locker guards every read and write of
        /// ChangedInstances, which the ActionBlock and the pollers touch from different threads.
        /// </summary>
        private static readonly SemaphoreSlim InitLocker = new(1, 1);
        private static readonly SemaphoreSlim Locker = new(1, 1);

        static private volatile ObjectChangeEvent _receiver;
        private static ActionBlock<ReportInstanceChangeReceiver.ReportInstanceStatusChange> _collector;
        /// <summary>
        /// Entries older than this are dropped when pruning runs, and pruning runs only when a new
        /// change is processed.
        /// </summary>
        private const int HistoryDepthSeconds = 120;
        private static readonly List<ReportInstanceChangeReceiver.ReportInstanceStatusChange> ChangedInstances = new();
        /// <summary>
        /// Starts at MinValue so the first stored change triggers a prune.
        /// </summary>
        private static DateTime _nextClearTime = DateTime.MinValue;

        /// <summary>
        /// Ignores null events and other object types. An id that is not a Guid, or a state name
        /// that WorkItemStateEnum lacks (matched case-insensitively), is logged and the event is
        /// dropped. Posting is skipped while the collector does not exist.
        /// </summary>
        private static void HandleEventRaised(object sender, ObjectChangeEventData arg)
        {
            if (arg == null)
                return;
            if (arg.ObjectTypeName != typeof(ReportInstance).FullName) return;
            try
            {
                var id = Guid.Parse(arg.Id);
                _collector?.Post(new ReportInstanceStatusChange
                {
                    ChangedId = id, 
                    ChangeTime = arg.RaiseTime,
                    NewState = (WorkItemStateEnum)Enum.Parse(typeof(WorkItemStateEnum), arg.NewState.ToString(), true)
                });
            }
            catch (Exception e)
            {
                Serilog.Log.ForContext(typeof(ReportInstanceChangeReceiver)).Error(e, nameof(HandleEventRaised));
            }
        }

        public struct ReportInstanceStatusChange
        {
            public Guid ChangedId;
            public DateTimeOffset ChangeTime;
            public WorkItemStateEnum NewState;
        }

        /// <summary>
        /// The unlocked check keeps later calls cheap; the recheck under InitLocker prevents a
        /// second receiver. The first caller's token stays with the receiver for the
        /// process lifetime.
        /// </summary>
        private static async Task InitAsync(CancellationToken ct)
        {
            if (_receiver == null)
            {
                await InitLocker.WaitAsync(ct).ConfigureAwait(false);
                try
                {
                    if (_receiver != null)
                        return;

                   
                    if (_collector == null)
                        _collector = new ActionBlock<ReportInstanceChangeReceiver.ReportInstanceStatusChange>(async item =>
                        {
                            await Locker.WaitAsync().ConfigureAwait(false);
                            try
                            {
                                // Removing any earlier entry for the same id keeps one entry per
                                // instance, namely the one processed last.
                                ChangedInstances.RemoveAll(i => i.ChangedId == item.ChangedId);
                                ChangedInstances.Add(item);

                                var now = DateTime.UtcNow;
                                Thread.MemoryBarrier();
                                // Prunes at most once a minute: after a prune at time T, the next
                                // prune runs on the first change processed after T plus one
                                // minute.
                                if (now > _nextClearTime)
                                {
                                    var threshold = DateTime.UtcNow.AddSeconds(-HistoryDepthSeconds);
                                    ChangedInstances.RemoveAll(i => i.ChangeTime < threshold);
                                    _nextClearTime = now.AddMinutes(1);
                                }
                            }
                            finally
                            {
                                Locker.Release();
                            }

                        });
                    
                    var receiver = new ObjectChangeEvent();

                    receiver.EventRaised += HandleEventRaised;

                    receiver.StartReceive(ct);
                    
                    _receiver = receiver;
                }
                finally
                {
                    InitLocker.Release();
                }
            }
        }

        /// <summary>
        /// Returns the stored changes newer than since, for all ids when viewIds is null or empty.
        /// Each pass copies matches under Locker; if none are found, it sleeps between 1 and 1000
        /// ms, never past the remaining timeout, and tries again. Example: with a timeout of 2500
        /// and nothing arriving, it checks at roughly 0, 1000, 2000 and 2500 ms, then returns an
        /// empty list. A timeout of zero or less means a single check, and cancellation surfaces as
        /// an exception from the waits.
        /// </summary>
        public static async Task<List<ReportInstanceChangeReceiver.ReportInstanceStatusChange>> GetChangedIdsAsync(List<Guid> viewIds, DateTime since, 
            int millisecondsTimeout,
            CancellationToken ct)
        {
            await InitAsync(ct).ConfigureAwait(false);
 

            var result = new List<ReportInstanceChangeReceiver.ReportInstanceStatusChange>();
            var sw = Stopwatch.StartNew();
            do
            {
                await Locker.WaitAsync(ct).ConfigureAwait(false);
                try
                {
                    // The ChangeTime > since comparison converts since implicitly to
                    // DateTimeOffset, so its Kind decides the offset used.
                    if (viewIds == null || viewIds.Count == 0)
                        result.AddRange(ChangedInstances.Where(i => i.ChangeTime > since));
                    else 
                        result.AddRange(ChangedInstances
                            .Where(i => viewIds.Any(k => k == i.ChangedId) && i.ChangeTime > since)
                            );
                }
                finally
                {
                    Locker.Release();
                }
                if (result.Count > 0 || sw.ElapsedMilliseconds >= millisecondsTimeout)
                {
                    break;
                }

                var leftMilliseconds = Math.Max(1, Math.Min((int)(millisecondsTimeout - sw.ElapsedMilliseconds), 1000));

                await Task.Delay(leftMilliseconds, ct).ConfigureAwait(false);
            } while (result.Count == 0);
            return result;
        }
    }


}
