/*
 * Serves a booking optimization monitor: it pages scheme instance ids out of the database and
 * reports for selected scheme instances which actions are allowed. Ids come either from an
 * explicit list or from filter and search SQL built by BookingSqlCreator; GUID columns are read
 * and returned as strings. The selection, group selection, item info and change methods each open
 * a separate DataContext per scheme instance, load it through SchemeInstanceService and dispose
 * the context in a finally block. Work runs concurrently, so shared results go into concurrent
 * collections or a shared object. GetBookingChangesAsync also builds brief booking data for every
 * changed instance that is neither cancelled nor running.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Travel.Services.SchemeInstances;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using EVDEFEN.Web.Services.Booking.Data;

namespace EVDEFEN.Web.Services.Booking
{
    /// <summary>
    /// Service for booking optimization monitor.
    /// </summary>
    public static class BookingOptimizationService
    {
        /// <summary>
        /// Gets a list of all the booking Id's
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="filters">Price optimizer monitor filters.</param>
        /// <param name="schemeInstanceIdlist">SchemeInstance Id's list.</param>
        /// <param name="searchQuery">Search text.</param>
        /// <param name="sortField">Sort field.</param>
        /// <param name="isDescending">True for descending sort direction.</param>
        /// <param name="page">Page nuber.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="totalItems">Total available items.</param>
        /// <returns>List of the booking Id's.</returns>
        public static IList<string> GetSchemeInstanceIdList(DataContext context, PriceOptimizerMonitorFilters filters, IList<string> schemeInstanceIdlist, string searchQuery, string sortField, bool isDescending, int page, int pageSize, out int totalItems)
        {
            // A non-empty explicit id list takes priority and the filters and search text are
            // ignored. The total is then the size of that list, so 50 given ids with a page size
            // of 20 report 50 items while at most 20 ids come back.
            if (schemeInstanceIdlist.Any())
            {
                var schemeInstancesIdList = GetBookingOptimizationData(context, schemeInstanceIdlist, sortField, isDescending, page, pageSize);
                totalItems = schemeInstanceIdlist.Count;
                return schemeInstancesIdList;
            }

            // With no explicit ids, the filtered query returns the page, and its count logic sets
            // totalItems.
            var bookingsIdList = GetBookingOptimizationData(context, filters, searchQuery, sortField, isDescending, page, pageSize, out totalItems);
            return bookingsIdList;
        }

        /// <summary>
        /// Gets the booking selection state list.
        /// </summary>
        /// <param name="schemeInstanceIdList">List of scheme instance Id's.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>List of the booking selection state.</returns>
        public static async Task<IList<BookingSelectionState>> GetBookingSelectionStateAsync(IList<string> schemeInstanceIdList, CancellationToken ct)
        {
            // An empty input returns an empty list without creating any data context.
            if (!schemeInstanceIdList.Any()) return new List<BookingSelectionState>();

            // All per-id tasks add to one shared bag, so the result order need not follow the
            // input order.
            var selectionStates = new ConcurrentBag<BookingSelectionState>();

            // One task starts per id, with no limit on how many run at once, and each task owns
            // its own DataContext.
            var tasks = schemeInstanceIdList.Select(async n =>
              {
                  string businessContext = "Booking selection state is requesting (schemeInstanceId=\"{0}\").".FormatWith(n);
                  var context = DataContext.WebDataContext(businessContext);
                  try
                  {
                      // The read hint is OR-ed in so that any cache flags the new context already
                      // has are kept.
                      context.CacheUse |= CacheUseHint.ForReading;

                      var schemeInstance = await SchemeInstanceService.GetSchemeInstanceAsync(context, n, ct).ConfigureAwait(false);

                      var bookingSelectionState = await GetBookingSelectionStateAsync(schemeInstance, context, ct).ConfigureAwait(false);
                      selectionStates.Add(bookingSelectionState);
                  }
                  finally
                  {
                      // The context is disposed even when loading or evaluation throws.
                      if (context != null) await context.DisposeAsync();
                  }
              });

            // A failure for any id surfaces here as an exception, and no partial list is returned.
            await Task.WhenAll(tasks).ConfigureAwait(false);

            return selectionStates.ToList();
        }

        /// <summary>
        /// Computes three action flags for one loaded scheme instance using the caller's context,
        /// and the caller keeps ownership of that context. The reason text from each possibility
        /// check is discarded.
        /// </summary>
        private static async Task<BookingSelectionState> GetBookingSelectionStateAsync(SchemeInstance schemeInstance, DataContext dataContext, CancellationToken ct)
        {
            var bookingSelectionState = new BookingSelectionState(schemeInstance.Id)
            {
                IsPossibleRunNow = schemeInstance.IsPossibleRunNow(dataContext, out _)
            };

            // The issue-ticket flag comes from asking whether the issue-ticket marker can be set
            // and the instance run.
            var possibilityAnswer = await schemeInstance.IsPossibleSetMarkerAndRunAsync(dataContext, EVDEFEN.Processor.WorkItemMarkers.MarkerIssueTicket, ct).ConfigureAwait(false);
            bookingSelectionState.IsPossibleSetIssueTicketsAndRun = possibilityAnswer.IsPossible;
            bookingSelectionState.IsPossibleMarkAsCompleted = schemeInstance.IsPossibleMarkAsCompleted(dataContext, out _);
            return bookingSelectionState;
        }

        /// <summary>
        /// Gets a booking group selection.
        /// </summary>
        /// <param name="schemeInstanceIdList">List of scheme instance ids.</param>
        /// <returns>Booking group selection.</returns>
        public static BookingGroupSelectionState GetBookingGroupSelectionState(IList<string> schemeInstanceIdList)
        {
            // An empty list gives a default state object with no id list attached.
            if (!schemeInstanceIdList.Any()) return new BookingGroupSelectionState();

            // The flags combine across instances: run-now and issue-tickets can only be switched
            // off, while mark-as-completed starts false and can only be switched on. In effect the
            // first two mean all instances allow the action and the last means at least one does.
            var result = new BookingGroupSelectionState { IsPossibleMarkAsCompleted = false, BookingIdList = schemeInstanceIdList };

            // The semaphore and the PLINQ degree are both set to the processor count, so at most
            // that many instances are evaluated at the same time.
            var parallelism = new SemaphoreSlim(Environment.ProcessorCount);
            // The async work is wrapped in Task.Run and blocked on with GetResult, so the method
            // stays synchronous. The first exception from any instance is rethrown to the caller.
            Task.Run(() => Task.WhenAll(schemeInstanceIdList.AsParallel()
                .WithDegreeOfParallelism(Environment.ProcessorCount)
                .WithExecutionMode(ParallelExecutionMode.ForceParallelism)
                .Select(async (schemeInstanceId) =>
                {
                    // The semaphore is acquired before the try block, so Release only runs for a
                    // slot that was actually taken.
                    await parallelism.WaitAsync().ConfigureAwait(false);
                    try
                    {
                        string businessContext = "Booking group selection state is requesting (schemeInstanceId=\"{0}\").".FormatWith(schemeInstanceId);
                        var context = DataContext.WebDataContext(businessContext);
                        // Group evaluation cannot be cancelled, because every call gets
                        // CancellationToken.None.
                        var ct = CancellationToken.None;
                        try
                        {
                            // When run-now and issue-tickets are already false and
                            // mark-as-completed is already true, no instance can change the result
                            // any further. Loading the remaining instances is then skipped.
                            if (!result.IsPossibleRunNow && !result.IsPossibleSetIssueTicketsAndRun && result.IsPossibleMarkAsCompleted)
                                return;

                            // retrieving scheme instance
                            var schemeInstance = await SchemeInstanceService.GetSchemeInstanceAsync(context, schemeInstanceId, ct).ConfigureAwait(false);

                            // result.IsPossibleRunNow

                            if (result.IsPossibleRunNow && !schemeInstance.IsPossibleRunNow(context, out _))
                                result.IsPossibleRunNow = false;

                            // result.IsPossibleSetIssueTicketsAndRun

                            bool condition = result.IsPossibleSetIssueTicketsAndRun;
                            // The async issue-ticket check runs only while the combined flag is
                            // still true, which avoids the call once any instance has ruled the
                            // action out.
                            if (condition)
                            {
                                var possibilityAnswer = await schemeInstance.IsPossibleSetMarkerAndRunAsync(context, EVDEFEN.Processor.WorkItemMarkers.MarkerIssueTicket, ct).ConfigureAwait(false);
                                // The condition is inverted here, so a true value now means the
                                // flag must be cleared.
                                condition = !possibilityAnswer.IsPossible;
                            }

                            if (condition) result.IsPossibleSetIssueTicketsAndRun = false;

                            // result.IsPossibleMarkAsCompleted

                            if (!result.IsPossibleMarkAsCompleted && schemeInstance.IsPossibleMarkAsCompleted(context, out _))
                                result.IsPossibleMarkAsCompleted = true;
                        }
                        finally
                        {
                            // Disposal happens before the semaphore slot is released in the outer
                            // finally block.
                            if (context != null) await context.DisposeAsync();
                        }
                    }
                    finally
                    {
                        parallelism.Release();
                    }
                }))).GetAwaiter().GetResult();

            // Result reflects every instance that was evaluated before the early exit condition
            // was met.
            return result;
        }

        /// <summary>
        /// Gets a booking group selection info.
        /// </summary>
        /// <param name="schemeInstanceIdList">List of scheme instance ids.</param>
        /// <param name="logger">Logger.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>Booking selection items info.</returns>
        public static async Task<IList<BookingSelectionItemInfo>> GetBookingGroupSelectionInfoAsync(IList<string> schemeInstanceIdList, ILogger logger, CancellationToken ct)
        {
            var result = new List<BookingSelectionItemInfo>();

            // Concurrency is limited by the value that GetDegreeOfParallelism returns for an
            // argument of 4.
            SemaphoreSlim parallelism = new(BelbeRix.Web.Utils.GetDegreeOfParallelism(4));

            // ToList forces the PLINQ query to run, so every task has started before the WhenAll
            // call. Without AsOrdered, the order of the tasks and of the results need not follow
            // the input order.
            var tasks = schemeInstanceIdList.AsParallel().WithCancellation(ct).Select(async (schemeInstanceId) =>
            {
                // Cancellation while waiting for a slot throws before the try block, so no slot is
                // released for that item.
                await parallelism.WaitAsync(ct).ConfigureAwait(false);
                try
                {
                    var internalContext = DataContext.WebDataContext($"FolderTreeItem with Id \"{schemeInstanceId}\" is requesting.");

                    try
                    {
                        var schemeInstance = await SchemeInstanceService.GetSchemeInstanceAsync(internalContext, schemeInstanceId, ct).ConfigureAwait(false);

                        return new BookingSelectionItemInfo(schemeInstance.GetBookingPNR(), schemeInstance.SchemeId);
                    }
                    catch (Exception exc)
                    {
                        // A failed load is logged and turned into null, so one bad id does not
                        // fail the whole batch.
                        logger.Error(exc, $"Unable to create scheme instance with Id \"{schemeInstanceId}\".");
                        return null;
                    }
                    finally
                    {
                        // The context is disposed on success and on failure alike.
                        if (internalContext != null) await internalContext.DisposeAsync();
                    }
                }
                finally
                {
                    parallelism.Release();
                }
            }).ToList();

            // After WhenAll has completed, reading Result below does not block.
            await Task.WhenAll(tasks).ConfigureAwait(false);

            // Nulls from failed items are removed, so the result can be shorter than the input
            // list.
            return tasks.Select(n => n.Result).Where(n => n != null).ToList();
        }

        /// <summary>
        /// Gets the booking changes.
        /// </summary>
        /// <param name="schemeInstanceGuidList">List of scheme instances.</param>
        /// <param name="since">The window of changes starting time.</param>
        /// <param name="millisecondsTimeout">The wait time when no data available. Set to 0 to avoid any waiting and check single time.</param>
        /// <param name="ct">Cancellation token.</param>
        /// <returns>List of the booking optimization changed.</returns>
        public static async Task<BookingOptimizationChangeList> GetBookingChangesAsync(List<Guid> schemeInstanceGuidList, DateTime since, int millisecondsTimeout, CancellationToken ct)
        {
            // With no ids the method returns at once and never waits on the change receiver.
            if (!schemeInstanceGuidList.Any()) return new BookingOptimizationChangeList();

            var bookings = new ConcurrentDictionary<Guid, BookingOptimizationChange>();
            var selectionStates = new ConcurrentBag<BookingSelectionState>();

            // The receiver may wait up to millisecondsTimeout for changes after since. A value of
            // 0 checks once without waiting.
            var changes = await SchemeInstanceChangeReceiver.GetChangedIdsAsync(schemeInstanceGuidList, since, millisecondsTimeout, ct).ConfigureAwait(false);

            // TryAdd keeps the first change seen for each id, so later duplicates for the same
            // instance are dropped.
            foreach (var change in changes)
                bookings.TryAdd(change.ChangedId, new BookingOptimizationChange(change.ChangedId, change.ChangeTime.UtcDateTime, change.NewState));

            // Cancelled and running instances are returned with only their id, change time and new
            // state. Booking data and selection state are built for all other states.
            var tasks = changes.Where(n => n.NewState is not EVDEFEN.Processor.WorkItemStateEnum.Cancelled and not EVDEFEN.Processor.WorkItemStateEnum.Running)
              .Select(async n =>
              {
                  var context = DataContext.WebDataContext("Reservation from \"{0}\" scheme instance is requesting.".FormatWith(n));
                  try
                  {
                      // The assignment replaces every existing cache flag with the read hint.
                      context.CacheUse = CacheUseHint.ForReading;

                      // This lookup is the required variant, so an instance that cannot be loaded
                      // fails the whole call through WhenAll.
                      var schemeInstance = await SchemeInstanceService.GetSchemeInstanceRequiredAsync(context, n.ChangedId.ToString(), ct).ConfigureAwait(false);
                      var gdsBooking = await schemeInstance.GetBookingAsync(context, ct).ConfigureAwait(false);
                      var gdsData = await schemeInstance.GetOptimizationDataAsync(context, ct).ConfigureAwait(false);
                      // The entry is certain to exist because every change was added to the
                      // dictionary before these tasks were created.
                      var booking = bookings[n.ChangedId];
                      booking.BookingDto = await BookingOptimizationBriefDto.CreateAsync(gdsBooking, gdsData, new List<SchemeInstance> { schemeInstance }, context, ct).ConfigureAwait(false);

                      var bookingSelectionState = await GetBookingSelectionStateAsync(schemeInstance, context, ct);
                      selectionStates.Add(bookingSelectionState);
                  }
                  finally
                  {
                      if (context != null) await context.DisposeAsync();
                  }
              });

            await Task.WhenAll(tasks).ConfigureAwait(false);

            // Bookings holds every distinct changed id, while SelectionStates only covers the ids
            // whose details were built.
            return new BookingOptimizationChangeList
            {
                Bookings = bookings.Values.ToList(),
                SelectionStates = selectionStates.ToList()
            };
        }

        /// <summary>
        /// Gets the list of scheme names.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="schemeVersionIdList">Scheme ID.</param>
        /// <returns>List of thescheme names.</returns>
        public static IList<string> GetSchemeNames(DataContext context, IList<string> schemeVersionIdList)
        {
            // Names are added in input order, one for each version id.
            var results = new List<string>();

            foreach (var schemeVersionId in schemeVersionIdList)
            {
                try
                {
                    var scheme = SchemeService.Load(schemeVersionId, context);
                    results.Add(scheme.Name);
                }
                catch (Exception exc)
                {
                    Log.ForContext(typeof(BookingOptimizationService)).Error(exc, "Unable to load Scheme with version Id {SchemeVersionId}", schemeVersionId);
                    // The error is logged and then rethrown, so a single failing id discards all
                    // the names collected so far.
                    throw;
                }
            }

            return results;
        }

        /// <summary>
        /// Gets the booking Id's based on purchase validator's filters.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="filters">Price optimizer monitor filters.</param>
        /// <param name="searchQuery">Search text.</param>
        /// <returns>Booking Id's.</returns>
        public static IList<string> GetBookingOptimizationData(DataContext context, PriceOptimizerMonitorFilters filters, string searchQuery)
        {
            // Unlike the paged overloads, this builds SQL that returns every matching id with no
            // paging.
            string sql = BookingSqlCreator.GetTotalIdListSql(filters, searchQuery);

            var dbBackend = ObjectFabric.DefaultDbBackend;
            var connection = dbBackend.CreateConnectionForContext(context);
            using var dbCommand = connection.Command(sql);

            // The command timeout is 300 seconds.
            dbCommand.CommandTimeout = 300;

            var results = new List<string>();
            using var dataReader = dbCommand.ExecuteReader();
            while (dataReader.Read())
            {
                // The first column is read as a GUID and turned into a string in its default
                // hyphenated form.
                results.Add($"{dataReader.GetGuid(0)}");
            }

            return results;
        }

        /// <summary>
        /// Returns one sorted page restricted to the given ids. The caller takes the total from the
        /// list size rather than from a count query.
        /// </summary>
        private static IList<string> GetBookingOptimizationData(DataContext context, IList<string> schemeInstanceIdlist, string sortField, bool isDescending, int page, int pageSize)
        {
            IList<string> results = new List<string>();
            // Paging and sorting are applied inside the SQL that BookingSqlCreator builds from
            // these arguments.
            string sql = BookingSqlCreator.GetBookingListSql(schemeInstanceIdlist, sortField, isDescending, page, pageSize);

            // This backend comes from ObjectFabric.Default.Backend through an as-cast, while the
            // other queries use DefaultDbBackend.
            var dbBackend = ObjectFabric.Default.Backend as DbBackend;
            var connection = dbBackend.CreateConnectionForContext(context);
            using var dbCommand = connection.Command(sql);

            dbCommand.CommandTimeout = 300;

            using var dataReader = dbCommand.ExecuteReader();
            while (dataReader.Read())
            {
                results.Add($"{dataReader.GetGuid(0)}");
            }

            return results;
        }

        /// <summary>
        /// Gets the booking Id's based on purchase validator's filters.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="filters">Price optimizer monitor filters.</param>
        /// <param name="searchQuery">Search text.</param>
        /// <param name="sortField">Sort field.</param>
        /// <param name="isDescending">True for descending sort direction.</param>
        /// <param name="page">Page nuber.</param>
        /// <param name="pageSize">Page size.</param>
        /// <param name="totalItems">Total available items.</param>
        /// <returns>Booking Id's.</returns>
        private static IList<string> GetBookingOptimizationData(DataContext context, PriceOptimizerMonitorFilters filters, string searchQuery, string sortField, bool isDescending, int page, int pageSize, out int totalItems)
        {
            // The builder returns both a page query and a matching count query, and these must
            // agree on the filters and search text.
            var sqlWithCount = BookingSqlCreator.GetBookingListSql(filters, searchQuery, sortField, isDescending, page, pageSize);

            IList<string> results = new List<string>();

            // The page SQL is logged at debug level before it runs.
            Log.ForContext(typeof(BookingOptimizationService)).Debug("GetBookingOptimizationData SQL: {Sql}", sqlWithCount.Query);

            var dbBackend = ObjectFabric.DefaultDbBackend;
            var connection = dbBackend.CreateConnectionForContext(context);
            // The page reader and command are disposed before the count command runs on the same
            // connection.
            using (var dbCommand = connection.Command(sqlWithCount.Query))
            {
                using var dataReader = dbCommand.ExecuteReader();
                while (dataReader.Read())
                {
                    results.Add($"{dataReader.GetGuid(0)}");
                }
            }

            // A first page holding fewer rows than the page size already contains every match, so
            // its row count is the total and the count query is skipped. For example, with a page
            // size of 20, page 1 returning 7 rows sets totalItems to 7, while exactly 20 rows
            // still runs the count query.
            if (page == 1 && results.Count < pageSize)
            {
                totalItems = results.Count;
                return results;
            }

            using var totalCommand = connection.Command(sqlWithCount.CountQuery);
            var totalReader = totalCommand.ExecuteReader();
            // The count query must return a row, otherwise an InvalidOperationException is thrown.
            if (!totalReader.Read()) throw new InvalidOperationException("No records were returned.");

            // A NULL count is treated as zero.
            totalItems = totalReader.IsDBNull(0) ? 0 : totalReader.GetInt32(0);

            return results;
        }
    }
}
