/*
 * Builds the rows of a ticket scheme instance monitor and related data. A page of instance GUIDs
 * comes from generated SQL, run on one connection together with an optional total-count query.
 * Each ID is then loaded concurrently, with its own data context, into a monitor item built from
 * its GdsTicket or GdsEmd main item. Change polling and selection-state queries go through the
 * same item builder, and ticket-number export reuses the ID query before resolving numbers in
 * batches. Find searches instances by main item prefix with caching turned off for the call.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Carriers;
using EVDEFEN.Travel.Services.SchemeInstances;
using EVDEFEN.Travel.Services.TicketSchemeInstances.Data;
using Serilog;

namespace EVDEFEN.Travel.Services.TicketSchemeInstances
{
	public static class TicketSchemeInstanceService
	{
		/// <summary>
		/// Used as the page size for ticket-number export: a first page with fewer rows than this
		/// skips the count query, while a full 50000-row page triggers it.
		/// </summary>
		private const Int32 MaxTicketNoCount = 50000;
		/// <summary>
		/// Number of IDs sent per ticket-number query; for example, 600 IDs are sent as batches of
		/// 256, 256 and 88.
		/// </summary>
		private const Int32 SchemeInstanceIdBatchSize = 256;

		private static readonly ILogger _logger = Log.Logger.ForContext(typeof(TicketSchemeInstanceService));

		/// <summary>
		/// Items keep the order of the ID query. An instance that fails to load is left out of
		/// Items and its message goes to Errors, so Items can be shorter than the page while
		/// TotalCount still counts it.
		/// </summary>
		public static async Task<PageItems<TicketSchemeInstanceMonitorItem>> GetListAsync(TicketSchemeInstanceFilter filter, String search, String sort, Boolean desc, Int32 page, Int32 pageSize, DataContext context, CancellationToken ct)
		{
			(IList<String> ticketSchemeInstanceIdList, Int32 totalCount) = await GetIdListAsync(filter, search, sort, desc, page, pageSize, context, ct).ConfigureAwait(false);
			(IList<TicketSchemeInstanceMonitorItem> ticketSchemeInstanceDtoList, IList<String> errors) = await GetListAsync(ticketSchemeInstanceIdList, ct).ConfigureAwait(false);

			return new PageItems<TicketSchemeInstanceMonitorItem> { Items = ticketSchemeInstanceDtoList, Errors = errors, TotalCount = totalCount };
		}

		public static async Task<(IList<String> ticketSchemeInstanceIdList, Int32 totalCount)> GetIdListAsync(TicketSchemeInstanceFilter filters, String searchQuery, String sortField, Boolean isDescending, Int32 page, Int32 pageSize, DataContext context, CancellationToken ct)
		{
			Int32 totalCount = 0;
			var ticketSchemeInstanceIdList = new List<String>();
			(String sqlGetList, String sqlTotalCount) = TicketSchemeInstanceSqlCreator.GetListSql(filters, searchQuery, sortField, isDescending, page, pageSize, context);

			DbConnection connection = await DatabaseHelper.GetDbConnectionAsync(context, ct).ConfigureAwait(false);

			try
			{
				var sw = Stopwatch.StartNew();

				await using DbCommand cmd = connection.Command(sqlGetList);

				// 300 seconds for the list query only; the count query below keeps the command's
				// default timeout.
				cmd.CommandTimeout = 300;

				await using DbDataReader reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);

				while (await reader.ReadAsync(ct).ConfigureAwait(false))
				{
					// Column 0 must hold a GUID; any other type makes GetGuid throw, which the
					// catch below wraps.
					ticketSchemeInstanceIdList.Add(reader.GetGuid(0).ToString());
				}

				_logger.Debug("{Count} ticket scheme instance IDs were received from database for {Elapsed}", ticketSchemeInstanceIdList.Count, sw.Elapsed);
			}
			catch (Exception ex)
			{
				// The SQL text goes into the wrapping message so the failing query shows up in
				// logs.
				throw new Exception("Receiving of ticket scheme instance IDs is failed. SQL={0}".FormatWith(sqlGetList), ex);
			}

			// On page 1, a short result means every match fit, so the count equals the rows read.
			// For example, page 1 with pageSize 20 returning 7 rows gives totalCount 7 without a
			// second query. A full first page or any later page runs the count query.
			if (page == 1 && ticketSchemeInstanceIdList.Count < pageSize)
			{
				totalCount = ticketSchemeInstanceIdList.Count;
			}
			else
			{
				try
				{
					var sw = Stopwatch.StartNew();

					await using DbCommand cmd = connection.Command(sqlTotalCount);

					Object count = await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false);
					// A null or DBNull scalar gives 0; otherwise the value is parsed through its
					// string form.
					totalCount = (count != null && count != DBNull.Value) ? count.ToString().Parse<Int32>() : 0;

					_logger.Debug("Total count of ticket scheme instance IDs were received from database for {Elapsed}", sw.Elapsed);
				}
				catch (Exception ex)
				{
					throw new Exception("Receiving of total count of ticket scheme instances is failed. SQL={0}".FormatWith(sqlTotalCount), ex);
				}
			}
			return (ticketSchemeInstanceIdList, totalCount);
		}

		public static async Task<(IList<TicketSchemeInstanceMonitorItem>, IList<String>)> GetListAsync(IList<String> schemeInstanceIdList, CancellationToken ct)
		{
			var errorBag = new ConcurrentBag<String>();
			var resultBag = new ConcurrentBag<TicketSchemeInstanceMonitorItem>();

			var sw = Stopwatch.StartNew();

			// Limit 4 gives min(ProcessorCount * 4, 4), which is 4 on any machine with at least
			// one processor.
			Int32 parallelism = GetParallelism(4);
			var semaphore = new SemaphoreSlim(parallelism, parallelism);

			// Captured on the calling thread and handed to CultureDomain in each task, whose
			// continuations may run on pool threads.
			var culture = Thread.CurrentThread.CurrentCulture;
			// Select is lazy; the lambdas start when Task.WhenAll enumerates the sequence, and
			// each runs until its first await.
			IEnumerable<Task> tasks = schemeInstanceIdList.Select(async schemeInstanceId =>
			{
				try
				{
					// The wait sits outside the inner try, so a cancelled wait reaches the outer
					// catch without releasing a slot it never took.
					await semaphore.WaitAsync(10 * 60 * 1000, ct).ConfigureAwait(false);

					try
					{
						using (new CultureDomain(culture))
						{
							// Each task opens its own context, so concurrent loads never share
							// one.
							await using BrivoLio.DataContext context = DataContext.WebDataContext(@$"Ticket scheme instance for scheme instance ""{schemeInstanceId}"" is requesting.");

							TicketSchemeInstanceMonitorItem ticketSchemeInstanceDto = await GetAsync(schemeInstanceId, context, ct).ConfigureAwait(false);

							resultBag.Add(ticketSchemeInstanceDto);
						}
					}
					finally
					{
						semaphore.Release();
					}
				}
				catch (Exception ex)
				{
					// Catching per ID keeps one failed instance from failing the whole page; only
					// the message goes back to the caller.
					String? error = ex.GetOriginalExceptionMessage();
					_logger.Error(ex, "Getting ticket scheme instance for \"{InstanceId}\" scheme instance is failed: {Error}", schemeInstanceId, error);
					errorBag.Add(error);
				}
			});
			await Task.WhenAll(tasks).ConfigureAwait(false);

			_logger.Debug("{Count} ticket scheme instance were received from database for {Elapsed}", resultBag.Count, sw.Elapsed);

			var result = new List<TicketSchemeInstanceMonitorItem>();

			// The bag has no order, so results are rebuilt in input order. An ID listed twice adds
			// its item twice, and IDs with no item are skipped.
			foreach (String id in schemeInstanceIdList)
			{
				TicketSchemeInstanceMonitorItem? item = resultBag.FirstOrDefault(i => i.Id == id);
				if (item != null) result.Add(item);
			}

			return (result, errorBag.ToList());
		}

		private static async Task<TicketSchemeInstanceMonitorItem> GetAsync(String schemeInstanceId, DataContext context, CancellationToken ct)
		{
			SchemeInstance schemeInstance = await SchemeInstanceService.GetSchemeInstanceAsync(context, schemeInstanceId, ct).ConfigureAwait(false);

			return await GetAsync(schemeInstance, context, ct).ConfigureAwait(false);

		}

		/// <summary>
		/// Only GdsTicket and GdsEmd main items are supported; any other type, or a type that
		/// cannot be resolved, throws.
		/// </summary>
		private static async Task<TicketSchemeInstanceMonitorItem> GetAsync(SchemeInstance schemeInstance, DataContext context, CancellationToken ct)
		{
			var ticketSchemeInstanceDto = new TicketSchemeInstanceMonitorItem();

			Type itemType = schemeInstance.MainItemType ?? throw new InvalidOperationException("Could not get type for " + schemeInstance.MainItemTypeName);
			if (itemType == typeof(GdsTicket))
			{
				GdsTicket gdsTicket = await ObjectFabric.GetObjectAsync<GdsTicket>(schemeInstance.MainItemId, context, false, ct, false, false).ConfigureAwait(false);
				await ticketSchemeInstanceDto.InitializeAsync(gdsTicket, new List<SchemeInstance> { schemeInstance }, context, ct).ConfigureAwait(false);
			}
			else if (itemType == typeof(GdsEmd))
			{
				GdsEmd gdsEmd = await ObjectFabric.GetObjectAsync<GdsEmd>(schemeInstance.MainItemId, context, false, ct, false, false).ConfigureAwait(false);
				await ticketSchemeInstanceDto.InitializeAsync(gdsEmd, new List<SchemeInstance> { schemeInstance }, context, ct).ConfigureAwait(false);
			}
			else throw new Exception(@"Unsupported ""{0}"" main item scheme instance type.".FormatWith(itemType));

			// Fallback when the main item gave no carrier: the first three characters of the
			// ticket number are parsed as a numeric carrier code. For example, "0571234567890"
			// gives "057", which looks up carrier 57. If no carrier is found, CarrierCode stays
			// empty.
			if (ticketSchemeInstanceDto.CarrierCode.IsEmpty() && ticketSchemeInstanceDto.TicketNo.IsNotEmpty())
			{
				var digitCode = ticketSchemeInstanceDto.TicketNo.Substring(0, 3);
				Carrier? carrier = await CarrierService.FindCarrierAsync(digitCode.Parse<int>(), context, ct).ConfigureAwait(false);
				if (carrier != null) ticketSchemeInstanceDto.CarrierCode = carrier.Code;
			}

			return ticketSchemeInstanceDto;
		}


		private static Int32 GetParallelism(int limit = 10)
		{
			// With the default limit of 10, a 2-processor machine gets min(8, 10) = 8.
			return Math.Min(Environment.ProcessorCount * 4, limit);
		}

		public static Boolean IsProcessed(String ticketNo, DataContext context, DateTime? from = null, DateTime? to = null)
		{
			// True when Find returns at least one started instance for the ticket in the range.
			return (Find(ticketNo, context, from, to).Count > 0);
		}

		public static IList<SchemeInstance> Find(String ticketNo, DataContext context, DateTime? from = null, DateTime? to = null)
		{
			// The caller's cache hint is saved and restored in finally, so the shared context
			// keeps its setting even if the search throws.
			CacheUseHint oldValue = context.CacheUse;
			try
			{
				context.CacheUse = CacheUseHint.DeclineBothDirections;

				// The trailing % turns the full ID into a prefix match. Only instances with
				// Started set are returned, newest first; from is inclusive and to is exclusive.
				String mainItem = ObjectFabric.MakeFullId(typeof(GdsTicket), ticketNo);
				var parameters = new List<BackendParameter>
				{
					new BackendParameter("MainItem", mainItem + "%", BackendParameterCompareEnum.LikeStartWith),
					new BackendParameter("Started", null, BackendParameterCompareEnum.IsNotNull),
					new BackendParameter("Started", "DESC", BackendParameterCompareEnum.Order)
				};
				if (from != null) parameters.Add(new BackendParameter("Started", from.Value, BackendParameterCompareEnum.GreaterThanOrEqual));
				if (to != null) parameters.Add(new BackendParameter("Started", to.Value, BackendParameterCompareEnum.LessThan));
				// A null search result becomes an empty list, so callers can read Count directly.
				return ObjectFabric.SearchObjects<SchemeInstance>(parameters, context) ?? new List<SchemeInstance>();
			}
			finally
			{
				context.CacheUse = oldValue;
			}
		}


		/// <summary>
		/// Waits up to millisecondsTimeout for status changes since the given time and returns one
		/// entry per changed ID. Only entries past NotStarted and Planned get a monitor item and a
		/// selection state; the rest come back with MonitorItem unset. The loads are not throttled,
		/// and any failure faults the whole call.
		/// </summary>
		public static async Task<(IList<TicketSchemeInstanceChange> tickets, IList<TicketSchemeInstanceSelectionState> selectionStateList)> GetChangesAsync(List<Guid> schemeInstanceIdList, DateTime since, Int32 millisecondsTimeout, CancellationToken ct)
		{
			if (!schemeInstanceIdList.Any()) return (new List<TicketSchemeInstanceChange>(), new List<TicketSchemeInstanceSelectionState>());

			var ticketSchemeInstanceBag = new ConcurrentDictionary<Guid, TicketSchemeInstanceChange>();
			var selectionStateBag = new ConcurrentBag<TicketSchemeInstanceSelectionState>();

			List<SchemeInstanceChangeReceiver.SchemeInstanceStatusChange> changes = await SchemeInstanceChangeReceiver.GetChangedIdsAsync(schemeInstanceIdList, since, millisecondsTimeout, ct).ConfigureAwait(false);

			if (changes.Any()) _logger.Debug("{Count} changes since {Since}: {Changes}", changes.Count, since, String.Join(", ", changes.Select(n => n.ChangedId).ToList()));

			foreach (SchemeInstanceChangeReceiver.SchemeInstanceStatusChange change in changes)
			{
				// TryAdd keeps the first change reported for an ID; later duplicates are dropped.
				ticketSchemeInstanceBag.TryAdd(change.ChangedId, new TicketSchemeInstanceChange(change.ChangedId, change.ChangeTime, change.NewState));
			}

			IEnumerable<Task> tasks = changes
				.Where(n => n.NewState != WorkItemStateEnum.NotStarted && n.NewState != WorkItemStateEnum.Planned)
				.Select(async n =>
				{
					await using DataContext context = DataContext.WebDataContext(@$"Ticket scheme instance monitor item from ""{n}"" scheme instance is requesting.");

					// The cache is declined so that the state read reflects the change just
					// reported.
					context.CacheUse = CacheUseHint.DeclineBothDirections;

					SchemeInstance schemeInstance = await SchemeInstanceService.GetSchemeInstanceRequiredAsync(context, n.ChangedId.ToString(), ct).ConfigureAwait(false);

					// The lookup cannot miss, because every change was added to the dictionary
					// above.
					TicketSchemeInstanceChange ticketSchemeInstance = ticketSchemeInstanceBag[n.ChangedId];

					TicketSchemeInstanceMonitorItem monitorItem = await GetAsync(schemeInstance, context, ct).ConfigureAwait(false);
					ticketSchemeInstance.MonitorItem = monitorItem;

					TicketSchemeInstanceSelectionState bookingSelectionState = GetTicketSchemeInstanceSelectionState(schemeInstance, context);
					selectionStateBag.Add(bookingSelectionState);
				});
			await Task.WhenAll(tasks).ConfigureAwait(false);

			return (ticketSchemeInstanceBag.Values.ToList(), selectionStateBag.ToList());
		}

		/// <summary>
		/// Loads each instance with its own cache-declining context, all at once and without a
		/// limit. The result order does not follow the input, and a missing instance faults the
		/// returned task.
		/// </summary>
		public static async Task<IList<TicketSchemeInstanceSelectionState>> GetTicketSchemeInstanceSelectionStateAsync(IList<String> schemeInstanceIdList, CancellationToken ct)
		{
			if (!schemeInstanceIdList.Any()) return new List<TicketSchemeInstanceSelectionState>();

			var selectionStates = new ConcurrentBag<TicketSchemeInstanceSelectionState>();

			IEnumerable<Task> tasks = schemeInstanceIdList.Select(async n =>
			{
				String businessContext = @$"Ticket scheme instance selection state is requesting (schemeInstanceId=""{n}"").";

				await using DataContext context = DataContext.WebDataContext(businessContext);

				context.CacheUse = CacheUseHint.DeclineBothDirections;

				SchemeInstance schemeInstance = await SchemeInstanceService.GetSchemeInstanceRequiredAsync(context, n, ct).ConfigureAwait(false);

				TicketSchemeInstanceSelectionState selectionState = GetTicketSchemeInstanceSelectionState(schemeInstance, context);

				selectionStates.Add(selectionState);
			});
			await Task.WhenAll(tasks).ConfigureAwait(false);

			return selectionStates.ToList();
		}

		private static TicketSchemeInstanceSelectionState GetTicketSchemeInstanceSelectionState(SchemeInstance schemeInstance, DataContext dataContext)
		{
			// The reason strings from both checks are discarded; only the flags reach the client.
			var selectionState = new TicketSchemeInstanceSelectionState(schemeInstance.Id)
			{
				IsPossibleRunNow = schemeInstance.IsPossibleRunNow(dataContext, out String? _),
				IsPossibleMarkAsCompleted = schemeInstance.IsPossibleMarkAsCompleted(dataContext, out String? _)
			};
			return selectionState;
		}

		/// <summary>
		/// Sorting is ignored for export. totalCount counts matching instances, so it can exceed
		/// the number of ticket numbers returned after skips and duplicate removal.
		/// </summary>
		public static async Task<(IList<String> ticketNoList, Int32 totalCount)> GetTicketNoListAsync(TicketSchemeInstanceFilter filter, String search, DataContext context, CancellationToken ct)
		{
			(IList<String> schemeInstanceIdList, Int32 totalCount) = await GetIdListAsync(filter, search, String.Empty, false, 1, MaxTicketNoCount, context, ct).ConfigureAwait(false);
			IList<String> ticketNoList = await GetTicketNoListAsync(schemeInstanceIdList.ToArray(), context, ct).ConfigureAwait(false);

			return (ticketNoList, totalCount);
		}

		public static async Task<IList<String>> GetTicketNoListAsync(String[] schemeInstanceIdList, DataContext context, CancellationToken ct)
		{
			var ticketNoList = new List<String>();
			Int32 schemeInstanceIdOffset = 0;
			// The offset steps by the batch size, so the last batch holds whatever remains.
			while (schemeInstanceIdOffset < schemeInstanceIdList.Length)
			{
				String[] schemeInstanceIdBatch = schemeInstanceIdList.Skip(schemeInstanceIdOffset).Take(SchemeInstanceIdBatchSize).ToArray();
				IList<String> batchTicketNoList = await GetBatchTicketNoListAsync(schemeInstanceIdBatch, context, ct).ConfigureAwait(false);
				ticketNoList.AddRange(batchTicketNoList);

				schemeInstanceIdOffset += SchemeInstanceIdBatchSize;
			}

			return ticketNoList;
		}

		/// <summary>
		/// Reads main item IDs for one batch and turns them into ticket numbers. Entries that do
		/// not parse or decode are skipped. Duplicates are removed within the batch only, so the
		/// same number can appear once per batch.
		/// </summary>
		private static async Task<IList<String>> GetBatchTicketNoListAsync(String[] schemeInstanceIdList, DataContext context, CancellationToken ct)
		{
			String sql = TicketSchemeInstanceSqlCreator.GetTicketNoListSql(schemeInstanceIdList);
			IList<String> mainItemList = await DatabaseHelper.GetStringListAsync<SchemeInstance>(sql, context, ct).ConfigureAwait(false);

			var ticketNoList = new List<String>();
			foreach (String mainItem in mainItemList)
			{
				String fullId = ObjectFabric.ParseFullId(mainItem, out Type _, out String? _);
				if (fullId.IsEmpty()) continue;

				var ticketNo = String.Empty;
				try
				{
					// A decode failure is logged and leaves ticketNo empty, so the entry is
					// skipped below instead of aborting the batch.
					GdsTicket.DecodeId(fullId, out ticketNo);
				}
				catch (Exception)
				{
					_logger.Warning("Incorrect FullId format of GdsTicket: {FullId}", fullId);
				}

				if (ticketNo.IsEmpty()) continue;
				ticketNoList.Add(ticketNo);
			}

			return ticketNoList.Distinct().ToList();
		}
	}
}
