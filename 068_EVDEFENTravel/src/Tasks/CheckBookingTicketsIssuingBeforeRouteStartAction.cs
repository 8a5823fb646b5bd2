/*
 * Finds GDS bookings whose first flight departs within the next HoursToCheck hours but whose
 * passengers are not fully covered by tickets, and reports each one. Candidate booking ids are
 * gathered into one list from three sources: the BookingIds property, a search of unchecked ticket
 * sale records (when CheckAllPossible is set, and this overwrites BookingIds), and a SQL query for
 * upcoming bookings with no ticket rows. Each booking is checked first through the caller's
 * context and, if it fails, again through a fresh local context. Only then is it sent to a
 * configured scheme and an alert email attached. SetProcessed flags the sale records so later
 * searches skip them. Cancellation postpones the run by two minutes, and any other exception
 * yields Error.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Travel.Tasks
{
	public class CheckBookingTicketsIssuingBeforeRouteStartAction : WatchdogActionBase
	{
		public CheckBookingTicketsIssuingBeforeRouteStartAction() : base(typeof(TaskActionResultAnswer))
		{
		}

		public override bool HasProperties => false;

		/// <summary>
		/// Width of the departure window in hours; it is written as a number into the SQL interval
		/// text and also used in the in-memory departure check.
		/// </summary>
		public int HoursToCheck { get; set; }

		/// <summary>
		/// Explicit booking ids; when CheckAllPossible is true they are replaced by the search
		/// result before use.
		/// </summary>
		public string[] BookingIds { get; set; }

		public bool CheckAllPossible { get; set; }

		public string OfficeId { get; set; }

		/// <summary>
		/// Email recipients; when null, the CheckTicketsBeforeRouteStart attention list from
		/// settings is used instead.
		/// </summary>
		public string[] AlertTo { get; set; }

		private static Serilog.ILogger _logger = Serilog.Log.Logger.ForContext(typeof(CheckBookingTicketsIssuingBeforeRouteStartAction));

		public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
		{
			LoggerHelper.SetLoggingLevel(BrivoLio.Settings.DaemonsSettings.HeavyTasksLoggingLevel);
			// Saved so the finally block can put the caller's cache mode back after Refresh is
			// forced here.
			var oldCacheUse = context.CacheUse;
			context.CacheUse = CacheUseHint.Refresh;
			context.PushBusinessContext("Check Tickets for starting bookings (within 24 hours)");
			context.BackendHints |= BackendHintEnum.MasterOracleDbCommandTimeout;
			try
			{
				_logger.Debug("CheckBookingTicketsIssuingBeforeRouteStartAction. Start searching");
				// Derived context with its own cache mode and hints; the loop uses it to reload
				// bookings so the result does not rely on the cached copy read through context.
				await using (DataContext localContext = new DataContext(context))
				{
					localContext.CacheUse = CacheUseHint.SafeRefresh;
					localContext.PushBusinessContext("GDS Tickets check");
					localContext.BackendHints |= BackendHintEnum.CommandTimeout;
					try
					{
						// Replaces the SafeRefresh set above, so every read through localContext
						// in this block uses ForceRefresh.
						localContext.CacheUse = CacheUseHint.ForceRefresh;
						List<string> bids = new List<string>();
						if (CheckAllPossible)
						{
							// Selects ticket sale records not yet checked, with a non-null pnr,
							// loaded within the last 24 hours.
							List<BrivoLio.BackendParameter> bparams = new List<BrivoLio.BackendParameter>
							{
								new BrivoLio.BackendParameter(nameof(GdsDocSaleInfo.FullyTicketedChecked), false),
								new BrivoLio.BackendParameter("pnr", null, BackendParameterCompareEnum.NEQ),
								new BrivoLio.BackendParameter(nameof(GdsDocSaleInfo.DocType), GdsDocType.Ticket),
								new BrivoLio.BackendParameter(nameof(GdsDocSaleInfo.Loaded), DateTime.UtcNow.AddDays(-1), BackendParameterCompareEnum.Greater)
							};
							if (!string.IsNullOrWhiteSpace(OfficeId))
							{
								string[] goDivGds = OfficeId.Split('@');
								if (goDivGds.Length == 2)
								{
									// OfficeId is expected as "office@GDS"; if the part after '@'
									// is not a GdsEnum name, Enum.Parse throws and the whole run
									// ends in the outer catch, returning Error. A value without
									// exactly one '@' adds no office filter.
									BrivoLio.GdsEnum gdsEnum = (BrivoLio.GdsEnum)Enum.Parse(typeof(BrivoLio.GdsEnum), goDivGds[1]);
									string office = goDivGds[0];
									bparams.Add(new BrivoLio.BackendParameter(nameof(GdsDocSaleInfo.Gds), gdsEnum));
									bparams.Add(new BrivoLio.BackendParameter(nameof(GdsDocSaleInfo.OfficeId), office));
								}
							}
							List<GdsDocSaleInfo> pnrOid = await BrivoLio.ObjectFabric.SearchObjectsAsync<GdsDocSaleInfo>(bparams, context, editMode: false, ct: ct).ConfigureAwait(false);
							// Grouping by (Pnr, Gds) yields one id per pair, encoded with a null
							// book date; Distinct removes any ids that still coincide.
							BookingIds = pnrOid.GroupBy(x => (x.Pnr, x.Gds)).Select(x => GdsBooking.EncodeId(x.Key.Pnr, null, x.Key.Gds)).Distinct().ToArray();
						}
						if (BookingIds != null && BookingIds.Any())
						{
							bids.AddRange(BookingIds);
						}
						await using (DbConnection connection = BrivoLio.ObjectFabric.DefaultDbBackend.Connection)
						{
							if (connection.State != ConnectionState.Open)
							{
								await connection.OpenAsync(ct).ConfigureAwait(false);
							}
							Watchdog?.Alive();
							// Keeps bookings not in Error whose earliest non-missed segment
							// departs after now and before now plus HoursToCheck hours, and that
							// have no gdstickettiny row. With HoursToCheck = 24, a booking
							// departing in 30 hours is excluded.
							await using (DbCommand command = connection.Command($@"
select tmp.bid 
from 
(
	select fs.gdsbookingid as bid
	from gdsflightsegment fs 
		inner join gdsbooking b on fs.gdsbookingid=b.pnr||'/'||to_char(b.bookdate, 'YYYY-MM-DD')||'@'||b.gds
		
	where fs.missed = false and b.syncstate <> 'Error' --or fs.gdsbookingid like '%OEGLA2%'
	group by fs.gdsbookingid
	having min(fs.departuredatetimeutc) > now() and min(fs.departuredatetimeutc) < now() + interval '{HoursToCheck} hours' 
) tmp left join gdstickettiny tt on tt.gdsbookingid=tmp.bid
where tt.ticketno is null
"))
							{
								// Zero removes the command timeout, so a slow query is not cut
								// off.
								command.CommandTimeout = 0;

								await using (DbDataReader reader = await command.ExecuteReaderAsync(ct).ConfigureAwait(false))
								{
									Watchdog?.Alive();
									while (await reader.ReadAsync(ct).ConfigureAwait(false))
									{
										// The list Contains check keeps ids already taken from
										// BookingIds or the search from being added twice.
										if (reader["bid"] != DBNull.Value && !string.IsNullOrWhiteSpace(reader["bid"].ToString()) && !bids.Contains(reader["bid"].ToString()))
										{
											bids.Add(reader["bid"].ToString());
										}
									}
								}
							}

							foreach (string bid in bids)
							{
								Watchdog?.Alive();
								try
								{
									bool isNonTicketedChecked = false;
									// A null result here triggers a fresh load through
									// localContext. isNonTicketedChecked then records that the
									// booking is already fresh, so the reload further down is
									// skipped.
									GdsBooking book = await BrivoLio.ObjectFabric.GetObjectAsync<GdsBooking>(bid, context, editMode: false, ct).ConfigureAwait(false);
									if (book == null)
									{
										book = await BrivoLio.ObjectFabric.GetObjectAsync<GdsBooking>(bid, localContext, editMode: false, ct).ConfigureAwait(false);
										if (book == null || book.SyncState != SyncStateEnum.Synchronized)
										{
											await SetProcessed(context, bid, ct).ConfigureAwait(false);
											continue;
										}
										isNonTicketedChecked = true;
									}
									localContext.SetGdsRestriction(book.PNR, book.GdsType, book.HomePCC);

									var segments = book.GetRealFlightSegments(context);
									// These skips happen before SetProcessed, so the booking's
									// sale records stay unflagged and can be picked up again
									// later. Example: HoursToCheck = 24 and an earliest departure
									// in 30 hours means skip.
									if (!segments.Any() || segments.Min(x => x.GetDepartureDateTimeUtc(context)) > DateTime.UtcNow.AddHours(HoursToCheck))
									{
										_logger.Information("Booking with Id {BookId} not ready for tickets issuing. Booking first segment not in nearest {HoursToCheck} hours\nWe will check this booking later", bid, HoursToCheck);
										continue;
									}
									if (book.BookDateUtc >= DateTime.UtcNow.AddHours(-2)) // don't check bookings if they were created just now
									{
										_logger.Information("Booking with Id {BookId} not ready for tickets issuing. Booking created less than 2 hours ago\nBookDateUtc={BookDateUtc:g}\nWe will check this booking later, the next time we run the task", bid, book.BookDateUtc);
										continue;
									}
									// A null or empty result means the booking is covered or not
									// eligible. A non-empty array lists the uncovered passenger
									// and segment pairs.
									var result1 = await IsBookingNotFullyCoveredAsync(localContext, book, ct).ConfigureAwait(false);
									if (result1 != null && result1.Any())
									{
										// A booking read through the cached context is reloaded
										// and checked again, so only a gap that persists after a
										// forced refresh is reported. These continues also bypass
										// SetProcessed.
										if (!isNonTicketedChecked)
										{
											book = await BrivoLio.ObjectFabric.GetObjectAsync<GdsBooking>(bid, localContext, editMode: false, ct).ConfigureAwait(false);
											if (book == null || book.SyncState != SyncStateEnum.Synchronized)
												continue;
											result1 = await IsBookingNotFullyCoveredAsync(localContext, book, ct).ConfigureAwait(false);
											if (result1 == null || !result1.Any())
												continue;
										}

										// The scheme is chosen by the GDS type name. An empty
										// Guid, meaning no entry for that GDS, skips the scheme
										// send.
										Guid codebehindGuid = Guid.Empty;
										if (BrivoLio.Settings.TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForCompleteness.Keys.Any())
										{
											if (BrivoLio.Settings.TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForCompleteness.ContainsKey(book.GdsType.ToString()))
											{
												codebehindGuid = BrivoLio.Settings.TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForCompleteness[book.GdsType.ToString()];
											}
										}

										if (codebehindGuid != Guid.Empty)
										{
											var ans = await EVDEFEN.Processor.WF.ManualIntakeCandidateSelector.SendGdsObjectToSchemeAsync(context, Title, new PersistentObject[] { book }, codebehindGuid, ct).ConfigureAwait(false);
											_logger.Information("Ingesting of booking with Id {BookId} result:\n{IngestResult}", book.Id, ans);
										}

										// The GhostAlertTo setting only gates whether an email is
										// built. The recipients come from AlertTo or the attention
										// list.
										if (BrivoLio.Settings.TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_GhostAlertTo?.Any() ?? false)
										{
											Email email = SendAttentionEmailTicketsNotFound(context, book, result1);
											result.WorkItem.AttachEmail(context, email);
										}
									}
								}
								catch (Exception e_Booking)
								{
									// A failure for one booking is logged and the loop goes on;
									// the booking is still marked processed below.
									_logger.Warning(e_Booking, "CheckBookingTicketsIssuingBeforeRouteStartAction.GetBooking exception");
								}
								await SetProcessed(context, bid, ct).ConfigureAwait(false);
							}
						}
					}
					finally
					{
						localContext.PopBusinessContext();
					}

					// Returning here still runs the inner and outer finally blocks.
					return ActionStateEnum.Complete;
				}
			}
			catch (OperationCanceledException)
			{
				(result as TaskActionResultAnswer).NextRun = DateTime.UtcNow.AddMinutes(2);
				// NextRun two minutes ahead asks the scheduler to retry the whole action soon.
				return ActionStateEnum.PostponeRequested;
			}
			catch (Exception e)
			{
				// Other failures are only logged; control reaches the Error return after the
				// finally block.
				_logger.Error(e, "CheckBookingTicketsIssuingBeforeRouteStartAction exception");
			}
			finally
			{
				// Undoes the logging level, business context and cache mode set at the start, in
				// every exit path.
				LoggerHelper.RestoreLogging();
				context.PopBusinessContext();
				context.CacheUse = oldCacheUse;
			}
			return ActionStateEnum.Error;
		}

		/// <summary>
		/// Returns null unless the booking is over two hours old and its earliest non-missed
		/// segment still lies in the future. Unlike the caller, it reads all flight segments and
		/// filters missed ones itself.
		/// </summary>
		private static async Task<PaxOnSegment[]> IsBookingNotFullyCoveredAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			var segments = book.GetFlightSegments(context).ToArray();

			if (book.BookDateUtc < DateTime.UtcNow.AddHours(-2) // don't check bookings if they were created just now
				&& segments.Any(x => !x.IsMissed) // not all segments are missed
				&& segments.Where(x => !x.IsMissed).Min(x => x.GetDepartureDateTimeUtc(context)) > DateTime.UtcNow)
			{
				return await IsFullyCoveredByTicketsAsync(context, book, ct).ConfigureAwait(false);
			}
			return null;
		}

		/// <summary>
		/// Only tickets that are actual and synchronized count as coverage. The uncovered passenger
		/// and segment pairs come from the condition helper's result.
		/// </summary>
		public static async Task<PaxOnSegment[]> IsFullyCoveredByTicketsAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			_logger.Debug("CheckBookingTicketsIssuingBeforeRouteStartAction. Start checking {Pnr}", book.PNR);
			GdsTicketTiny[] bookTickets = (await book.GetTicketsAsync(context, ct).ConfigureAwait(false)).Where(t => t.IsActual && t.SyncState == SyncStateEnum.Synchronized).ToArray();

			var nonTicketedResult = await HasNonTicketedPaxSegCondition.GetNonTicketedPaxOnSegmentsAsync(book, context, bookTickets, false, false, ct);
			return nonTicketedResult.PaxOnSegments;
		}

		/// <summary>
		/// The decoded book date is not used, so every sale record with this pnr and GDS is
		/// flagged, whatever its booking date. Records are loaded in edit mode and saved one by
		/// one.
		/// </summary>
		private async Task SetProcessed(DataContext context, string bookingId, CancellationToken ct)
		{
			GdsBooking.DecodeId(bookingId, out string pnr, out DateTime? bookDate, out GdsEnum gds, out _);

#pragma warning disable CA1851 // Возможно несколько перечислений IEnumerable.
			List<GdsDocSaleInfo> salesDocs = await BrivoLio.ObjectFabric.SearchObjectsAsync<GdsDocSaleInfo>(new List<BrivoLio.BackendParameter>
			{
				new BrivoLio.BackendParameter("pnr", pnr),
				new BrivoLio.BackendParameter("gds", gds)
			}, context, editMode: true, ct: ct).ConfigureAwait(false);
#pragma warning restore CA1851 // Возможно несколько перечислений IEnumerable.

			foreach (GdsDocSaleInfo salesTkt in salesDocs)
			{
				salesTkt.FullyTicketedChecked = true;
				salesTkt.FullyTicketedCheckedDate = DateTime.UtcNow;
				await salesTkt.SaveAsync(context, ct: ct).ConfigureAwait(false);
			}
		}

		private Email SendAttentionEmailTicketsNotFound(DataContext context, GdsBooking book, PaxOnSegment[] result)
		{
			// The flag passed to the email is true whenever BookingIds is non-empty, which after a
			// CheckAllPossible search also covers ids found by that search.
			return AttentionEmailTicketsNotFoundForStartingBookingsEmail.Send(context, book, HoursToCheck, BookingIds != null && BookingIds.Any(), result, AlertTo ?? BrivoLio.Settings.TaskSchedulerSettings.TaskSchedulerSettings_CheckTicketsBeforeRouteStart_AttentionEmailList);
		}

		protected override string DefaultTitle => "Check Tickets issuing before route start";

	}
}
