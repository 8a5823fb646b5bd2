/*
 * Keeps a short in-memory history of scheme instance status changes and lets callers long-poll it.
 * Events from an ObjectChangeEvent receiver are parsed in HandleEventRaised and posted to an
 * ActionBlock. Under Locker, that block replaces any earlier entry for the same id and, at most
 * once a minute, drops entries older than HistoryDepthSeconds. GetChangedIdsAsync starts the
 * receiver through InitAsync on its first call. It then reads the list under the same Locker,
 * retrying until something matches or the timeout passes.
 */
using Serilog;
using System.Diagnostics;
using System.Threading.Tasks.Dataflow;
using BelbeRix;
using EVDEFEN.Messaging;

namespace EVDEFEN.Processor.WF
{
    public static class SchemeInstanceChangeReceiver
    {
        /// <summary>
        /// InitLocker guards only the one-time setup in InitAsync; Locker guards every read and
        /// write of ChangedInstances and _nextClearTime, since the collector and pollers touch them
        /// from different threads.
        /// </summary>
        private static readonly SemaphoreSlim InitLocker = new(1, 1);
        private static readonly SemaphoreSlim Locker = new(1, 1);

        /// <summary>
        /// ChangeTime is taken from the event's RaiseTime and is what both the expiry and the
        /// caller's since filter compare against.
        /// </summary>
        public struct SchemeInstanceStatusChange
        {
            public Guid ChangedId;
            public DateTimeOffset ChangeTime;
            public WorkItemStateEnum NewState;
        }

        private static readonly List<SchemeInstanceStatusChange> ChangedInstances = [];
        private static DateTime _nextClearTime = DateTime.MinValue;

        /// <summary>
        /// Volatile so the unlocked null check in InitAsync sees a receiver published by another
        /// thread only after its setup finished.
        /// </summary>
        private static volatile ObjectChangeEvent _receiver;
        private static ActionBlock<SchemeInstanceStatusChange> _collector;

        private static void HandleEventRaised(object sender, ObjectChangeEventData arg)
        {
            if (arg == null) return;
            
            try
            {
                // Guid.Parse throws on a malformed id and Enum.Parse throws on an unknown state
                // name (case is ignored); either way the event is logged and dropped instead of
                // propagating into the event source.
                var changedItemId = Guid.Parse(arg.Id);

                _collector?.Post(new SchemeInstanceStatusChange()
                {
                    ChangedId = changedItemId,
                    ChangeTime = arg.RaiseTime,
                    NewState = (WorkItemStateEnum)Enum.Parse(typeof(WorkItemStateEnum), arg.NewState.ToString(), true)
                });
            }
            catch (Exception e)
            {
                Log.ForContext(typeof(SchemeInstanceChangeReceiver)).Error(e, nameof(HandleEventRaised));
            }
        }

        private static async Task InitAsync(CancellationToken ct)
        {
            // Double-checked start: the fast path skips the semaphore once running, and the second
            // check covers a caller that waited while another finished setup.
            if (_receiver == null)
            {
                await InitLocker.WaitAsync(ct).ConfigureAwait(false);

                try
                {
                    if (_receiver != null) return;

                    // The collector is kept if receiver setup below throws, so a retried InitAsync
                    // reuses it rather than creating a second block.
                    if (_collector == null)
                    {
                        // The ActionBlock runs one item at a time by default, so changes are
                        // applied in posted order.
                        _collector = new ActionBlock<SchemeInstanceStatusChange>(async item =>
                        {
                            await Locker.WaitAsync().ConfigureAwait(false);

                            try
                            {
                                // Removing earlier entries first keeps at most one entry per id,
                                // the latest one posted.
                                ChangedInstances.RemoveAll(i => i.ChangedId == item.ChangedId);
                                ChangedInstances.Add(item);

                                var now = DateTime.UtcNow;
                                Thread.MemoryBarrier();
                                // Pruning only happens when a new change arrives. A prune at time
                                // T drops entries older than T minus 120 s and blocks the next
                                // prune until T plus 60 s.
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
                    }

                    var receiver = new ObjectChangeEvent();

                    // The handler is attached before receiving starts, and _receiver is set last,
                    // so later callers only skip setup once events are flowing.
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

        private const int HistoryDepthSeconds = 120;

        /// <summary>
        /// A null or empty viewIds means every id. The result is empty if nothing newer than since
        /// appears within millisecondsTimeout. Cancellation surfaces as an exception from WaitAsync
        /// or Delay.
        /// </summary>
        public static async Task<List<SchemeInstanceStatusChange>> GetChangedIdsAsync(List<Guid> viewIds, DateTime since, int millisecondsTimeout, CancellationToken ct)
        {
            await InitAsync(ct).ConfigureAwait(false);

            var result = new List<SchemeInstanceStatusChange>();

            var sw = Stopwatch.StartNew();

            int leftMilliseconds;

            do
            {
                await Locker.WaitAsync(ct).ConfigureAwait(false);
                try
                {
                    if (viewIds == null || viewIds.Count == 0)
                        result.AddRange(ChangedInstances.Where(i => i.ChangeTime > since));
                    else
                        result.AddRange(ChangedInstances.Where(i => viewIds.Any(k => k == i.ChangedId) && i.ChangeTime > since));
                }
                finally
                {
                    Locker.Release();
                }

                // A zero or negative timeout gives exactly one pass.
                if (result.Count != 0 || sw.ElapsedMilliseconds >= millisecondsTimeout) break;

                // Waits for the remaining time, capped at 1000 ms and floored at 1 ms. For
                // example, timeout 2500 with 2200 elapsed gives 300 ms.
                leftMilliseconds = Math.Max(1, Math.Min(millisecondsTimeout - (int)sw.ElapsedMilliseconds, 1000));

                await Task.Delay(leftMilliseconds, ct).ConfigureAwait(false);
            }
            while (result.Count == 0);

            return result;
        }
    }
}
