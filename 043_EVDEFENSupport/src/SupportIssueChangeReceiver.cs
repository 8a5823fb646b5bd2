/*
 * Keeps a short in-memory history of support-issue changes raised by a SupportIssueChangeEvent and
 * serves it to callers that poll for updates. InitAsync subscribes HandleEventRaised, which splits
 * each event by its change flags into typed records and posts them to one ActionBlock per record
 * type. Every block feeds AddChanges, which keeps the newest record per issue and type and prunes
 * old ones. GetChangedIdsAsync reads that history under the same lock, adds issues and messages
 * found in the database, and repeats until something turns up or a timeout passes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Threading.Tasks.Dataflow;
using System.Threading.Tasks;
using System.Threading;
using MoreLinq;
using Serilog;
using BrivoLio;
using EVDEFEN.Support.DataFabric;
using EVDEFEN.Support.IPC;

namespace EVDEFEN.Support
{
    public static class SupportIssueChangeReceiver
    {
        /// <summary>
        /// Guards the one-time creation of the receiver and the collector blocks.
        /// </summary>
        private static readonly SemaphoreSlim _initLocker = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Serializes every read and write of _changedIssues, which the collector blocks and
        /// polling callers reach from different threads.
        /// </summary>
        private static readonly SemaphoreSlim _locker = new SemaphoreSlim(1, 1);
        private static SupportIssueChangeEvent _receiver;
        private static ActionBlock<SupportIssueStatusChange> _collectorStatus;
        private static ActionBlock<SupportIssueBookingChange> _collectorBooking;
        private static ActionBlock<SupportIssueNewChange> _collectorNewIssues;
        private static ActionBlock<SupportIssueLockUserChange> _collectorLockUser;
        private static ActionBlock<SupportIssueAssignedUserChange> _collectorAssignUser;
        private static ActionBlock<SupportIssueCategoryChange> _collectorCategory;

        private static ActionBlock<SupportIssueMessageChange> _collectorMessage;

        /// <summary>
        /// Holds at most one record per issue id and concrete change type; a newer change replaces
        /// it, and a prune drops it once it is older than _historyDepthSeconds.
        /// </summary>
        private static readonly List<SupportIssueChange> _changedIssues =
            new List<SupportIssueChange>();

        private static DateTime _nextClear = DateTime.UtcNow.AddSeconds(60);

        /// <summary>
        /// Earliest UTC time of the next prune; MinValue makes the first AddChanges call prune at
        /// once.
        /// </summary>
        private static DateTime _nextClearTime = DateTime.MinValue;

        /// <summary>
        /// When the new-issue flag is set, only that record is posted; otherwise every other flag
        /// set posts its own record, so a status-and-message event yields two records.
        /// </summary>
        private static void HandleEventRaised(object sender, SupportIssueChangeEventData arg)
        {
            try
            {
                var changedIssueId = arg.IssueId;
                Log.ForContext(typeof(SupportIssueChangeReceiver))
                    .Debug(
                        "SupportIssueChangeReceiver.HandleEventRaised Id = {Id}; Type={TypeName}",
                        changedIssueId, arg.GetType().Name);

                if ((arg.ChangedData.Changes & SupportIssueChangesEnum.NewIssue) == SupportIssueChangesEnum.NewIssue)
                {
                    _collectorNewIssues.Post(new SupportIssueNewChange
                    {
                        ChangedId = changedIssueId,
                        ChangeTime = arg.RaiseTime
                    });
                }
                else
                {
                    if ((arg.ChangedData.Changes & SupportIssueChangesEnum.NewStatus) ==
                        SupportIssueChangesEnum.NewStatus)
                    {
                        // Enum.Parse throws on a name that matches no IssueStatusEnum member;
                        // because status is posted first, the catch below then logs the error and
                        // no record is posted for the event's other flags.
                        _collectorStatus.Post(new SupportIssueStatusChange
                        {
                            ChangedId = changedIssueId,
                            ChangeTime = arg.RaiseTime,
                            NewStatus = (IssueStatusEnum) Enum.Parse(typeof(IssueStatusEnum), arg.ChangedData.NewStatus,
                                ignoreCase: true),
                            OldStatus = (IssueStatusEnum) Enum.Parse(typeof(IssueStatusEnum), arg.ChangedData.OldStatus,
                                ignoreCase: true)
                        });
                    }

                    if ((arg.ChangedData.Changes & SupportIssueChangesEnum.NewBooking) ==
                        SupportIssueChangesEnum.NewBooking)
                    {
                        _collectorBooking.Post(new SupportIssueBookingChange
                        {
                            ChangedId = changedIssueId,
                            ChangeTime = arg.RaiseTime,
                            NewBooking = arg.ChangedData.NewBooking
                        });
                    }

                    if ((arg.ChangedData.Changes & SupportIssueChangesEnum.NewLockUser) ==
                        SupportIssueChangesEnum.NewLockUser)
                    {
                        _collectorLockUser.Post(new SupportIssueLockUserChange
                        {
                            ChangedId = changedIssueId,
                            ChangeTime = arg.RaiseTime,
                            NewLockUser = arg.ChangedData.NewLockUser
                        });
                    }

                    if ((arg.ChangedData.Changes & SupportIssueChangesEnum.NewResponsible) ==
                        SupportIssueChangesEnum.NewResponsible)
                    {
                        _collectorAssignUser.Post(new SupportIssueAssignedUserChange
                        {
                            ChangedId = changedIssueId,
                            ChangeTime = arg.RaiseTime,
                            NewAssignedUser = arg.ChangedData.NewAssignedUser,
                            OldAssignedUser = arg.ChangedData.OldAssignedUser
                        });
                    }

                    if ((arg.ChangedData.Changes & SupportIssueChangesEnum.NewIssueCategory) ==
                        SupportIssueChangesEnum.NewIssueCategory)
                    {
                        _collectorCategory.Post(new SupportIssueCategoryChange
                        {
                            ChangedId = changedIssueId,
                            ChangeTime = arg.RaiseTime,
                            NewCategoryId = arg.ChangedData.NewCategoryId
                        });
                    }

                    if ((arg.ChangedData.Changes & SupportIssueChangesEnum.NewMessages) ==
                        SupportIssueChangesEnum.NewMessages)
                    {
                        _collectorMessage.Post(new SupportIssueMessageChange
                        {
                            ChangedId = changedIssueId,
                            ChangeTime = arg.RaiseTime,
                            NewMessage = arg.ChangedData.NewMessage
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown to the event source.
                Log.ForContext(typeof(SupportIssueChangeReceiver)).Error(ex, "HandleEventRaised");
            }
        }

        public static async Task InitAsync(CancellationToken ct)
        {
            // Once the receiver exists, callers skip the semaphore entirely; the inner check keeps
            // a second waiter from subscribing a second time.
            if (_receiver == null)
            {
                await _initLocker.WaitAsync(ct).ConfigureAwait(false);
                try
                {
                    if (_receiver == null)
                    {
                        _receiver = new SupportIssueChangeEvent();
                        _receiver.EventRaised += HandleEventRaised;
                        // Receiving starts with CancellationToken.None, so the ct given here
                        // bounds only the wait for the lock.
                        _receiver.StartReceive(CancellationToken.None);
                    }

                    // With default options each ActionBlock handles one item at a time, but the
                    // seven blocks run independently, so AddChanges can be entered concurrently
                    // and relies on _locker.
                    _collectorStatus =
                        new ActionBlock<SupportIssueStatusChange>(
                            item => AddChanges(item));
                    _collectorBooking =
                        new ActionBlock<SupportIssueBookingChange>(
                            item => AddChanges(item));
                    _collectorNewIssues =
                        new ActionBlock<SupportIssueNewChange>(
                            item => AddChanges(item));
                    _collectorLockUser =
                        new ActionBlock<SupportIssueLockUserChange>(
                            item => AddChanges(item));
                    _collectorAssignUser =
                        new ActionBlock<SupportIssueAssignedUserChange>(
                            item => AddChanges(item));
                    _collectorMessage =
                        new ActionBlock<SupportIssueMessageChange>(
                            item => AddChanges(item));
                    _collectorCategory =
                        new ActionBlock<SupportIssueCategoryChange>(
                            item => AddChanges(item));
                }
                finally
                {
                    _initLocker.Release();
                }
            }
        }

        /// <summary>
        /// Keeps one record per issue and change type: a status change for issue 42 removes the
        /// earlier status change for 42 but leaves its booking change in place.
        /// </summary>
        private static void AddChanges(SupportIssueChange item)
        {
            _locker.Wait();
            try
            {
                _changedIssues.RemoveAll(i => i.ChangedId == item.ChangedId && (item.GetType() == i.GetType()));
                _changedIssues.Add(item);
                var now = DateTime.UtcNow;
                Thread.MemoryBarrier();
                // Pruning runs at most about once a minute, not on every add.
                if (now > _nextClearTime)
                {
                    // With the 120-second depth, a prune at 10:05:00 UTC drops records whose
                    // ChangeTime is before 10:03:00.
                    var threshold = DateTimeOffset.UtcNow.AddSeconds(-_historyDepthSeconds);
                    _changedIssues.RemoveAll(i => i.ChangeTime < threshold);
                    _nextClearTime = now.AddMinutes(1);
                }
            }
            finally
            {
                _locker.Release();
            }
        }

        private const int _historyDepthSeconds = 120; // 2 minutes

        /// <summary>
        /// Returns changes newer than since, limited to viewIds when given, and waits up to
        /// millisecondsTimeout for at least one; it returns an empty list once the timeout passes
        /// with nothing found, and cancelling ct ends the wait with an exception.
        /// </summary>
        public static async Task<List<SupportIssueChange>> GetChangedIdsAsync(List<long> viewIds, DateTime since,
            int millisecondsTimeout, CancellationToken ct)
        {
            // Makes sure the receiver exists, so the first poll also starts collecting events.
            await InitAsync(ct).ConfigureAwait(false);
            var result = new List<SupportIssueChange>();
            var sw = Stopwatch.StartNew();
            do
            {
                await _locker.WaitAsync(ct).ConfigureAwait(false);
                try
                {
                    // A null or empty viewIds returns every cached change newer than since.
                    if (viewIds == null || !viewIds.Any())
                    {
                        result.AddRange(_changedIssues.Where(i => i.ChangeTime > since));
                    }
                    else
                    {
                        // New-issue and message records pass even for issues outside viewIds.
                        result.AddRange(
                            _changedIssues.Where(i =>
                                (viewIds.Any(k => k == i.ChangedId) || i is SupportIssueNewChange ||
                                 i is SupportIssueMessageChange) && i.ChangeTime > since));
                    }

                    // The database is read too, so issues and messages created after since are
                    // reported even when the in-memory history has no record of them, for example
                    // after a prune.
                    await using (var context = new DataContext())
                    {

                        var lt = ObjectFabric.SearchObjects<Issue>(new List<BackendParameter>
                        {
                            new BackendParameter("Created", since, BackendParameterCompareEnum.Bigger)
                        }, context);

                        var addedIssues = lt.Select(x => new SupportIssueNewChange()
                        {
                            ChangedId = x.IssueId,
                            ChangeTime = x.Created
                        });

                        // A database issue is skipped when result already holds a new-issue record
                        // with the same id, so each new issue appears once.
                        result.AddRange(addedIssues.Where(x => !result.Any(y => x.ChangedId == y.ChangedId && y is SupportIssueNewChange)));

                        // Messages are requested newest first, so for each issue the first message
                        // seen is the newest one created after since.
                        var mc = ObjectFabric.SearchObjects<Message>(new List<BackendParameter>
                        {
                            new BackendParameter("Created", since, BackendParameterCompareEnum.Bigger),
                            new BackendParameter("Created", "Desc", BackendParameterCompareEnum.OrderByDirection)

                        }, context);

                        var messageAdded = mc.Select(x => new SupportIssueMessageChange()
                        {
                            ChangedId = x.IssueId,
                            ChangeTime = x.Created,
                            NewMessage = x.Body,

                        });
                        // Only one message record per issue enters result: a cached message record
                        // for that issue wins, and each check also sees records added earlier in
                        // this loop.
                        MoreLinq.MoreEnumerable.ForEach(messageAdded, x =>
                        {
                            if (!result.Any(y => x.ChangedId == y.ChangedId && y is SupportIssueMessageChange))
                            {
                                result.Add(x);
                            }
                        });
                    }
                }
                finally
                {
                    // AddChanges waits synchronously on this same semaphore, so the collector
                    // blocks stall while this section, database queries included, holds it.
                    _locker.Release();
                }

                // The loop ends as soon as a pass finds anything or the timeout has elapsed; with
                // a timeout of 0 exactly one pass runs.
                if (result.Count != 0 || sw.ElapsedMilliseconds >= millisecondsTimeout)
                {
                    break;
                }

                // Waits for the remaining time, capped at one second and at least 1 ms: with a
                // 2500 ms timeout and 1800 elapsed it waits 700, and with 200 elapsed it waits
                // 1000.
                var leftMilliseconds = Math.Max(1, Math.Min(millisecondsTimeout - (int) sw.ElapsedMilliseconds, 1000));
                await Task.Delay(leftMilliseconds, ct).ConfigureAwait(false);
            } while (result.Count == 0);

            return result;
        }

        /// <summary>
        /// Base of the cached records: ChangedId is the issue id, ChangeTime is compared with since
        /// and with the prune threshold, and Type names the flag each subclass stands for.
        /// </summary>
        public abstract class SupportIssueChange
        {
            public long ChangedId;
            public abstract SupportIssueChangesEnum Type { get; }
            public DateTimeOffset ChangeTime;
        }

        public class SupportIssueStatusChange : SupportIssueChange
        {
            public IssueStatusEnum OldStatus;
            public IssueStatusEnum NewStatus;

            public override SupportIssueChangesEnum Type => SupportIssueChangesEnum.NewStatus;
        }

        public class SupportIssueBookingChange : SupportIssueChange
        {
            public string NewBooking;

            public override SupportIssueChangesEnum Type => SupportIssueChangesEnum.NewBooking;
        }

        /// <summary>
        /// Carries only the issue id and time, marking that the issue was created.
        /// </summary>
        public class SupportIssueNewChange : SupportIssueChange
        {
            public override SupportIssueChangesEnum Type => SupportIssueChangesEnum.NewIssue;
        }

        public class SupportIssueLockUserChange : SupportIssueChange
        {
            public string NewLockUser;

            public override SupportIssueChangesEnum Type => SupportIssueChangesEnum.NewLockUser;
        }

        public class SupportIssueAssignedUserChange : SupportIssueChange
        {
            public string NewAssignedUser;
            public string OldAssignedUser;
            public override SupportIssueChangesEnum Type => SupportIssueChangesEnum.NewResponsible;
        }

        public class SupportIssueMessageChange : SupportIssueChange
        {
            public string NewMessage;
            public override SupportIssueChangesEnum Type => SupportIssueChangesEnum.NewMessages;
        }

        public class SupportIssueCategoryChange : SupportIssueChange
        {
            public long NewCategoryId;
            public override SupportIssueChangesEnum Type => SupportIssueChangesEnum.NewIssueCategory;
        }
    }
}
