/*
 * Keeps a one-minute window of object change events keyed by Id and serves them to long-polling
 * readers. Add stores the newest event per Id, completes the waiting readers interested in that
 * Id, and drops events at least 60 seconds old from the front of the list. GetChangesAsync returns
 * stored events raised since a given time. When none match, it parks a WaitData that completes on
 * the next matching Add, on timeout or on cancellation. Results are expanded through a fresh
 * DataContext into booking changes and selection states, and one lock guards the dictionary, the
 * linked list and the waiter list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Web.Services.Booking.Data;


namespace EVDEFEN.Web.Services.SchemeInstances
{
    public class SchemeInstanceChangeCollection
    {
        /// <summary>
        /// Bookings gets one entry per change, but SelectionStates only gets one when the scheme
        /// instance was found, so the two lists can differ in length and must not be paired by
        /// index.
        /// </summary>
        public class ExtendedData
        {
            public List<BookingOptimizationChange> Bookings { get; set; } = new List<BookingOptimizationChange>();
            public List<BookingSelectionState> SelectionStates { get; set; } = new List<BookingSelectionState>();
        }
        

        public void Add(ObjectChangeEventData data)
        {
            lock (_locker)
            {
                // Each Id keeps only its latest event: the older entry is removed so the new one
                // goes to the tail, keeping the list in arrival order.
                if (_objects.ContainsKey(data.Id))
                {
                    var previous = _objects[data.Id];
                    _objects[data.Id] = data;
                    _changes.Remove(previous);
                }
                else
                {
                    _objects.Add(data.Id, data);
                }

                _changes.AddLast(data);

                // Walks backwards so RemoveAt does not shift entries still to be visited; waiters
                // that already timed out or were canceled are dropped here too.
                for (int i = _waiters.Count - 1; i >= 0; i--)
                {
                    var waiter = _waiters[i];
                    if (waiter.IsCompleted)
                    {
                        _waiters.RemoveAt(i);
                        waiter.Dispose();
                        continue;
                    }

                    // An empty Ids array means the waiter accepts a change to any object;
                    // otherwise the array must contain this Id.
                    if (waiter.Ids.Length > 0 && waiter.Ids.All(x => x != data.Id))
                        continue;

                    // The waiter receives only this one change, not other events raised since its
                    // Since time.
                    waiter.SetResult(data);
                    _waiters.RemoveAt(i);
                    waiter.Dispose();
                }

                // Prunes from the head while entries are at least 60 seconds old: with the current
                // time at T, an event raised at T-60s is removed and one at T-59s ends the loop.
                // An older entry sitting behind a newer one stays until the loop reaches it.
                var since = DateTimeOffset.UtcNow.AddSeconds(-60);
                var current = _changes.First;
                while (current is { })
                {
                    if (current.Value.RaiseTime <= since)
                    {
                        var node = current;
                        current = node.Next;
                        // Removing by Id matches the list because each Id has at most one node in
                        // it.
                        _objects.Remove(node.Value.Id);
                        _changes.Remove(node);
                    }
                    else
                        break;
                }
            }
        }

        public Task<ExtendedData> GetChangesAsync(string[] viewIds, DateTimeOffset since, int timeoutMilliseconds, CancellationToken ct)
        {
            ArgumentNullException.ThrowIfNull(viewIds, nameof(viewIds));
            Task<ExtendedData> task;
            lock (_locker)
            {
                List<ObjectChangeEventData> result = new List<ObjectChangeEventData>();
                var current = _changes.First;
                while (current is { })
                {
                    // The since bound is inclusive, and an empty viewIds array selects every
                    // stored event.
                    if (current.Value.RaiseTime >= since)
                    {
                        if (viewIds.Length > 0)
                        {
                            if (viewIds.Any(x => x == current.Value.Id))
                                result.Add(current.Value);
                        }
                        else
                        {
                            result.Add(current.Value);
                        }
                    }

                    current = current.Next;
                }

                if (result.Count > 0)
                {
                    // Expansion goes to the data layer, so it runs on the thread pool rather than
                    // inside the lock or on the caller's thread.
                    task = Task.Run(() =>
                    {
                        return GetExtendedData(result.ToArray());
                    }, ct);
                }
                else
                {
                    // A zero timeout is checked before cancellation, so it returns an empty result
                    // even for an already canceled token.
                    if (timeoutMilliseconds == 0 /* no waiting */)
                    {
                        task = Task.FromResult(new ExtendedData());
                    }
                    else if (ct.IsCancellationRequested)
                    {
                        task = Task.FromCanceled<ExtendedData>(ct);
                    }
                    else
                    {
                        // A timeout of -1 waits with no time limit; other negative values make the
                        // CancellationTokenSource constructor throw.
                        var waiter = new WaitData(viewIds, since, timeoutMilliseconds, ct);
                        _waiters.Add(waiter);
                        task = waiter.Task;
                    }
                }
            }

            return task;
        }

        /// <summary>
        /// Drops waiters that finished by timeout or cancellation with no later Add to remove them;
        /// pending waiters are kept.
        /// </summary>
        public void Cleanup()
        {
            lock (_locker)
            {
                for (int i = _waiters.Count - 1; i >= 0; i--)
                {
                    var waiter = _waiters[i];
                    if(!waiter.IsCompleted)
                        continue;

                    _waiters.RemoveAt(i);
                    waiter.Dispose();
                }
            }
        }
        
        /// <summary>
        /// Turns a canceled wait, from either the timeout or the caller's token, into an empty
        /// ExtendedData instead of a canceled task. task.Result wraps the cancellation in an
        /// AggregateException, which the second catch handles; any other inner exception is
        /// rethrown.
        /// </summary>
        private static ExtendedData ContinuationAction(Task<ObjectChangeEventData[]> task)
        {
            ExtendedData result;
            try
            {
                var changes = task.Result;
                result = GetExtendedData(changes);
            }
            catch (OperationCanceledException)
            {
                result = new ExtendedData() { Bookings = [], SelectionStates = [] };
            }
            catch (AggregateException exception)
            {
                if (exception.InnerExceptions.Any(x => x is not OperationCanceledException))
                    throw;

                result = new ExtendedData() { Bookings = [], SelectionStates = [] };
            }
       
            return result;
        }

        private static ExtendedData GetExtendedData(ObjectChangeEventData[] changes)
        {
            // Each call uses its own DataContext, disposed on return, with hints favoring cached,
            // raw lookups.
            using var dc = new DataContext();
            
            dc.CacheUse = CacheUseHint.Touch;
            dc.BackendHints = BackendHintEnum.Cached | BackendHintEnum.AsyncLoad | BackendHintEnum.RawLookUp;
            var bookings = new List<BookingOptimizationChange>();
            var selects = new List<BookingSelectionState>();
            foreach (var change in changes)
            {
                // Change Ids must be GUID strings; Guid.Parse throws FormatException otherwise,
                // failing the whole batch.
                var id = Guid.Parse(change.Id);
                BookingOptimizationChange bookingOptimizationChange = new(id, change.RaiseTime.UtcDateTime, change.NewState);

                // The change is recorded before the lookup, so an Id with no scheme instance still
                // appears in Bookings, only without a BookingDto.
                bookings.Add(bookingOptimizationChange);

                var schemeInstance = SchemeInstance.Get(dc, id, false);
                if (schemeInstance == null) continue;

                GdsBooking booking = schemeInstance!.GetBooking(dc);
                GdsBookingOptimizationData optData = schemeInstance.GetOptimizationData(dc);

                bookingOptimizationChange.BookingDto =
                    BookingOptimizationBriefDto.Create(booking, optData, [schemeInstance], dc);

                BookingSelectionState selection = GetBookingSelectionState(schemeInstance, dc);
                selects.Add(selection);
            }

            return new ExtendedData() { Bookings = bookings, SelectionStates = selects };
        }

        private static BookingSelectionState GetBookingSelectionState(SchemeInstance schemeInstance, DataContext dataContext)
        {
            // Each call overwrites the reason out-value, and it is then discarded; only the
            // boolean flags are kept.
            BookingSelectionState result = new BookingSelectionState(schemeInstance.Id)
            {
                IsPossibleRunNow = schemeInstance.IsPossibleRunNow(dataContext, out var reason),
                IsPossibleSetIssueTicketsAndRun = schemeInstance.IsPossibleSetMarkerAndRun(dataContext, WorkItemMarkers.MarkerIssueTicket, out reason),
                IsPossibleMarkAsCompleted = schemeInstance.IsPossibleMarkAsCompleted(dataContext, out reason)
            };
            return result;
        }

        /// <summary>
        /// Maps each Id to its single live event in _changes; this dictionary, _changes and
        /// _waiters are only touched while holding _locker.
        /// </summary>
        private readonly Dictionary<string, ObjectChangeEventData> _objects = new Dictionary<string, ObjectChangeEventData>();
        private readonly LinkedList<ObjectChangeEventData> _changes = new LinkedList<ObjectChangeEventData>();
        private readonly object _locker = new object();
        private readonly List<WaitData> _waiters = new List<WaitData>();

        /// <summary>
        /// One pending long-poll reader: it completes with a single change through SetResult, or is
        /// canceled by its own timeout or the caller's token.
        /// </summary>
        private class WaitData : IDisposable
        {
            public WaitData(string[] ids, DateTimeOffset since, int timeoutMilliseconds, CancellationToken ct)
            {
                Ids = ids;
                Since = since;

                // The timeout starts counting at construction. The linked source fires on
                // whichever of the timeout or the caller's token comes first, and then cancels the
                // completion source.
                _timeoutSource = new CancellationTokenSource(timeoutMilliseconds);
                _cts = CancellationTokenSource.CreateLinkedTokenSource(_timeoutSource.Token, ct);
                _cts.Token.Register(() => _taskCompletionSource.TrySetCanceled());
            }

           
         
            /// <summary>
            /// Each read of this property attaches a new ContinueWith continuation; GetChangesAsync
            /// reads it once.
            /// </summary>
            public Task<ExtendedData> Task => _taskCompletionSource.Task.ContinueWith(ContinuationAction);
            public bool IsCompleted => _taskCompletionSource.Task.IsCompleted;
            public DateTimeOffset Since { get; }
            public string[] Ids { get; }
            public void SetResult(ObjectChangeEventData data)
            {
                // Returns early when the wait was already canceled by timeout or token.
                if (_taskCompletionSource.Task.IsCompleted)
                    return;
                
                if (!_taskCompletionSource.TrySetResult([data]))
                    _taskCompletionSource.TrySetException(new ApplicationException("Cannot set ObjectChangeEventData result"));
            }

            /// <summary>
            /// Called by Add or Cleanup once the waiter has been removed from _waiters.
            /// </summary>
            public void Dispose()
            {
                _timeoutSource.Dispose();
                _cts.Dispose();
            }


            /// <summary>
            /// Continuations run asynchronously, so ContinuationAction does not run on the thread
            /// that calls SetResult while it holds _locker in Add.
            /// </summary>
            private readonly TaskCompletionSource<ObjectChangeEventData[]> _taskCompletionSource =
               new TaskCompletionSource<ObjectChangeEventData[]>(TaskCreationOptions.RunContinuationsAsynchronously);
            private readonly CancellationTokenSource _timeoutSource;
            private readonly CancellationTokenSource _cts;
        }
    }
}
