/*
 * Checks that sold ticket sale records are attached to a ticket in their GDS booking or in a
 * booking split from it, and treats tickets found nowhere as ghosts. OnDoActionAsync takes either
 * the given ticket numbers or a search of recent unchecked records. For each ticket it locks the
 * record and loads the GDS ticket and booking. It then searches the booking's tickets, then those
 * of a freshly reloaded booking, then asks a live GDS session, and marks the record through
 * SetProcessed at each outcome. Ghost candidates are collected, and after the loop
 * NotifyAndBindAboutFoundGhosts tags, routes and emails each one and binds it to its booking.
 * NotifyAboutGhostTicketAsync offers the same check-and-notify path to outside callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Serilog;

using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Tasks.History;

namespace EVDEFEN.Travel.Tasks
{
	/// <summary>
	/// Поиск проданных билетов, не найденных в бронированиях GDS (призраков)
	/// </summary>
	public class GhostTicketsFinderAction : WatchdogActionBase
	{
		/// <inheritdoc />
		public GhostTicketsFinderAction() : base(typeof(TaskActionResultAnswer))
		{
		}

		public override bool HasProperties => false;

		/// <summary>
		/// When null or empty at the start of a run, this is overwritten with the document numbers
		/// found by the default search below.
		/// </summary>
		public string[] Tickets { get; set; }

		/// <summary>
		/// Used only when it splits at '@' into exactly two parts: the first part is the office,
		/// the second must be a GdsEnum name or Enum.Parse throws.
		/// </summary>
		public string OfficeId { get; set; }

		/// <inheritdoc />
		public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
		{
			if (!string.IsNullOrWhiteSpace(OfficeId))
			{
				var arr = OfficeId.Split('@');
				if (arr.Length == 2)
				{
					var gds = (GdsEnum)Enum.Parse(typeof(GdsEnum), arr[1]);
				}
			}

			// The ignore state is read first so the finally block cancels the ignore only when
			// this run set it.
			var ignore = context.IsProblemIgnored(BrivoLio.Diagnostic.ProblemTypeEnum.HighSessionRate);
			if (!ignore)
				context.IgnoreProblem(BrivoLio.Diagnostic.ProblemTypeEnum.HighSessionRate);

			// Raises logging to the heavy-task level for the whole run; the finally block restores
			// it on every exit path.
			LoggerHelper.SetLoggingLevel(DaemonsSettings.HeavyTasksLoggingLevel);
			try
			{
                // Maps ticket number to skip reason; a non-empty map can make the task run again
                // in five minutes, see the end of the try block.
                var skippedTickets = new Dictionary<string, string>();

                // Default candidates are ticket documents not yet ghost-checked, loaded within the
                // last 30 days, whose BlockUpdate is false or null (the nested list is combined
                // with OR).
                if (Tickets == null || !Tickets.Any())
				{
					var searchParameters = new List<BackendParameter>
					{
						new("GhostChecked", false),
						new("DocType", GdsDocType.Ticket),
						new("Loaded", DateTime.UtcNow.AddDays(-30), BackendParameterCompareEnum.Greater),
						new(null, new List<BackendParameter> { new ("BlockUpdate", false), new("BlockUpdate", null) }, BackendParameterCompareEnum.CombineOR),
					};
					// For example, a value with one '@' gives two parts, the first becoming the
					// OfficeId filter and the second the Gds filter; a value with two '@' gives
					// three parts and adds no filter.
					if (!string.IsNullOrWhiteSpace(OfficeId))
					{
						var arr = OfficeId.Split('@');
						if (arr.Length == 2)
						{
							var gds = (GdsEnum)Enum.Parse(typeof(GdsEnum), arr[1]);
							var pcc = arr[0];
							searchParameters.Add(new("Gds", gds));
							searchParameters.Add(new("OfficeId", pcc));
						}
					}
					var docs = await ObjectFabric.SearchObjectsAsync<GdsDocSaleInfo>(searchParameters, context, false, ct)
						.ConfigureAwait(false);
					Tickets = docs.Select(x => x.DocNo).ToArray();
				}
				if (Tickets.Length > 0)
					_logger.Debug("{Count} collected", Tickets.Length);
                // Candidates are only collected in the loop; the per-ticket lock is disposed in
                // the finally block below and taken again when the candidates are notified after
                // the loop.
                var ghostsInfo = new List<GhostInfo>();
				foreach (var ticketNo in Tickets)
				{
					_logger.Debug("Start process {TicketNo}", ticketNo);
					Watchdog?.Alive();
					// The finally block of this iteration disposes the locked record on every
					// path, including each continue.
					var salesDoc = await GdsDocSaleInfo.GetLockedDocAsync(context, ticketNo, ct).ConfigureAwait(false);
					try
					{
						// SetProcessed receives null here and tries to lock the record by number
						// itself, returning without a save if it is still missing.
						if (salesDoc == null)
						{
							_logger.Debug("Skipped {TicketNo} - {Reason}", ticketNo, "Ticket sales info not found");
							skippedTickets.Add(ticketNo, "Ticket sales info not found");
							await SetProcessed(context, salesDoc, ticketNo, false, "Ticket sales info not found", result.WorkItem, ct).ConfigureAwait(false);
							continue;
						}
						// Tickets of this GDS are marked checked with a reason and never looked up
						// in the GDS.
						if (salesDoc.Gds == GdsEnum.Amadeus)
						{
                            skippedTickets.Add(ticketNo, "Amadeus disabled for Ghost checking");
							await SetProcessed(context, salesDoc, ticketNo, false, "Amadeus disabled for Ghost checking", result.WorkItem, ct).ConfigureAwait(false);
							continue;
						}
						// Blocked records are marked but not added to skippedTickets, so they do
						// not cause a rerun.
						if (salesDoc.BlockUpdate == true)
						{
							_logger.Debug("Skipped {TicketNo} - {Reason}", ticketNo, salesDoc.BlockReason);
							await SetProcessed(context, salesDoc, ticketNo, false, "Skipped - " + salesDoc.BlockReason, result.WorkItem, ct).ConfigureAwait(false);
							continue;
						}
						// Restricts later GDS access through the shared context to this record's
						// ticketing office and GDS.
						context.SetGdsRestriction(ticketingPcc: salesDoc.OfficeId, gds: salesDoc.Gds);
						var ticketResult = await salesDoc.GetTicketAndUpdateIfNeed(context, ct, true, result.WorkItem).ConfigureAwait(false);
						// A busy result is neither marked nor counted as skipped, so the record
						// stays unchecked and the default search of a later run can select it
						// again.
						if (ticketResult.busy)
						{
							_logger.Debug("Skipped {TicketNo} - {Reason}", ticketNo, "Busy");
							continue;
						}
						// A missing or unsynchronized ticket always counts as skipped, which alone
						// can trigger the five-minute rerun.
						if (ticketResult.ticket == null || ticketResult.ticket.SyncState != SyncStateEnum.Synchronized)
						{
							_logger.Debug("Skipped {TicketNo} - {Reason}", ticketNo, "Gds ticket objects not found");
							skippedTickets.Add(ticketNo, $"Gds ticket objects not found. SyncState={ticketResult.ticket?.SyncState}");

							// A ticket still in OnSynchronization is left unmarked, so a later run picks
							// it up again.
							if (ticketResult.ticket?.SyncState != SyncStateEnum.OnSynchronization)
								await SetProcessed(context, salesDoc, ticketNo, false, $"Gds ticket objects not found. SyncState={ticketResult.booking?.SyncState}", result.WorkItem, ct).ConfigureAwait(false);
							continue;
						}
						// A ticket that is not in its actual state is marked checked with that
						// reason and counted as skipped.
						if (!ticketResult.ticket.IsActual)
						{
							_logger.Debug("Skipped {TicketNo} - {Reason}", ticketNo, "Not actual state");
							skippedTickets.Add(ticketNo, $"Not actual state");
							await SetProcessed(context, salesDoc, ticketNo, false, "Not actual state", result.WorkItem, ct).ConfigureAwait(false);
							continue;
						}
						// Same rule as for the ticket: an unsynchronized booking counts as skipped
						// and is marked checked unless it is still synchronizing.
						if (ticketResult.booking == null || ticketResult.booking.SyncState != SyncStateEnum.Synchronized)
						{
                            _logger.Debug("Skipped {TicketNo} - {Reason}", ticketNo, "Gds booking objects not found");
                            skippedTickets.Add(ticketNo, $"Gds booking objects not found. SyncState={ticketResult.booking?.SyncState}");
							if (ticketResult.booking?.SyncState != SyncStateEnum.OnSynchronization)
								await SetProcessed(context, salesDoc, ticketNo, false, $"Gds booking objects not found. SyncState={ticketResult.booking?.SyncState}", result.WorkItem, ct).ConfigureAwait(false);
							continue;
						}

						// First pass uses the booking as loaded: its tickets plus those of each
						// split booking, excluding tickets deleted from the PNR.
						var allTickets = await GetAllTicketsWithSplitsAsync(context, ticketResult.booking, ct).ConfigureAwait(false);
						var gdsTicket = allTickets.FirstOrDefault(x => x.TicketNo == ticketNo);
						if (gdsTicket != null)
						{
							//привязалось
							_logger.Debug("Ok {TicketNo}", ticketNo);
							await SetProcessed(context, salesDoc, ticketNo, false, "Ok", result.WorkItem, ct).ConfigureAwait(false);
							continue;
						}

						_logger.Debug("GHOST not ok. GDS check {Tkt}", ticketNo);

						//обновим букинг на всякий случай, может быть проскочило много измеений, если до этого долго не было резервирования номера
						await using (var localContext = new DataContext(context))
						{
							// Fresh-data and save hints are set on a separate DataContext built
							// from the outer one; the outer context's own properties are not
							// reassigned here.
							localContext.CacheUse = CacheUseHint.GetThenUpdate | CacheUseHint.Save;
							localContext.BackendHints = BackendHintEnum.EchoLedgerEnsure | BackendHintEnum.InvokeLedger;
							localContext.SetGdsRestriction(ticketResult.booking.GdsType, ticketResult.booking.HomePCC, true, true);

							// Reloads the booking by GDS type and PNR through the local context,
							// outside edit mode.
							var freshBooking = await GdsBooking.GetBookingAsync(localContext, ticketResult.booking.GdsType, ticketResult.booking.PNR, null, editMode: false, ct).ConfigureAwait(false);
                            if (freshBooking == null || freshBooking.SyncState != SyncStateEnum.Synchronized)
							{
                                _logger.Debug("Skipped {TicketNo} - fresh Gds booking objects not found", ticketNo);
                                skippedTickets.Add(ticketNo, $"Fresh Gds booking objects not found. SyncState={freshBooking?.SyncState}");
                                await SetProcessed(context, salesDoc, ticketNo, false, $"Fresh Gds booking objects not found. SyncState={freshBooking?.SyncState}", result.WorkItem, ct).ConfigureAwait(false);
								continue;
                            }

							_logger.Debug("GHOST not ok. Collect all tickets from fresj Booking {Tkt}", ticketNo);
							// Second pass over the reloaded booking and its splits; the result
							// replaces allTickets, which the ghost log below lists.
							allTickets = await GetAllTicketsWithSplitsAsync(localContext, freshBooking, ct).ConfigureAwait(false);
							gdsTicket = allTickets.FirstOrDefault(x => x.TicketNo == ticketNo);
							if (gdsTicket != null)
							{
								//привязалось
								_logger.Debug("Ok {TicketNo}", ticketNo);
								await SetProcessed(context, salesDoc, ticketNo, false, "Ok after update", result.WorkItem, ct).ConfigureAwait(false);
								continue;
							}

							_logger.Debug("GHOST not ok. Additional check {Tkt}", ticketNo);
							try
							{
								// Last resort: asks a live GDS session whether the PNR or any
								// split PNR holds the ticket; on a hit the record is marked inside
								// that method.
								var foundResult = await AdditionalCheckInGdsAsync(localContext, ct, salesDoc, freshBooking, ticketNo, salesDoc.Gds, result.WorkItem).ConfigureAwait(false);
								if (foundResult.found)
								{
									//привязалось
									_logger.Debug("GHOST not ok. Additional check FAILED!!! {Tkt}", ticketNo);
									// The record was already marked by the additional check, so
									// nothing more is done for this ticket.
									continue;
								}
								_logger.Debug("GHOST not ok. Additional check OK {Tkt}; {Responses}", ticketNo, foundResult.checkResponse);

								// Bookings in Archived or NotExists state do not report a ghost;
								// they leave this block and reach the SetProcessed call with
								// isGhost false and no reason.
								if (_notRepeatStates.All(x => x != freshBooking.SyncState))
								{
									_logger.Information("Found GHOST Ticket {ticketNo}; TTSyncStatus={TinyTicket} PNR={PNR}; Gds={Gds}; Pcc={Office}\nFound tickets:\n{Tickets}"
										, ticketNo, gdsTicket?.SyncState, salesDoc.Pnr ?? ticketResult.ticket?.PNR ?? freshBooking?.PNR ?? ticketResult.booking?.PNR, salesDoc.Gds, salesDoc.OfficeId
										, string.Join("\n", allTickets.Select(x => $"{x.TicketNo} - {x.SyncState}")));
									// The record is not marked here;
									// NotifyAboutGhostTicketIntrnlAsync marks it with isGhost true
									// after the loop.
									ghostsInfo.Add(new GhostInfo(salesDoc, freshBooking, ticketResult, foundResult.checkResponse));
									continue;
								}
							}
							catch (Exception e)
							{
								// An exception in the additional check leaves the record unmarked
								// and not counted as skipped.
								_logger.Error(e, "GHOST notification exception");
								continue;
							}
						}
						// Reached only when no earlier branch continued, which here means the
						// reloaded booking is in a state that does not report ghosts.
						await SetProcessed(context, salesDoc, ticketNo, false, null, result.WorkItem, ct).ConfigureAwait(false);
					}
					finally
					{
						if (salesDoc != null)
						{
							await salesDoc.DisposeAsync();
						}
					}
				}

				// Stays null when no candidate was collected; the check below treats null and an
				// empty map alike.
				Dictionary<string, string> foundGhosts = null;
				if (ghostsInfo.Any())
				{
					foundGhosts = await NotifyAndBindAboutFoundGhosts(context, result.WorkItem, ghostsInfo, ct).ConfigureAwait(false);
				}

				if (foundGhosts == null || foundGhosts.Count == 0)
				{
					_logger.Information("Ghosts not found; Skipped={SkipList}", string.Join("\n", skippedTickets.Select(x => x.Key + " - " + x.Value)));
				}
				else
				{
					_logger.Information("Found {Count} ghosts: {TicketsInfo}; Skipped={SkipList}", foundGhosts.Count, string.Join(", ", foundGhosts.Select(x => x.Key + "(" + x.Value + ")"))
						, string.Join("\n", skippedTickets.Select(x => x.Key + " - " + x.Value)));
				}

				// Reschedules when any ticket was skipped while RunCounter is below 5, e.g. a
				// counter of 4 gets a run five minutes later and 5 does not; either way the run
				// returns Complete.
				if (skippedTickets.Count > 0 && result.WorkItem.RunCounter < 5)
				{
					((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(5);
				}
				return ActionStateEnum.Complete;
			}
			catch (System.OperationCanceledException)
			{
				((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(2);
				// Cancellation returns PostponeRequested with a two-minute delay instead of
				// falling through to Error.
				return ActionStateEnum.PostponeRequested;
			}
			catch (Exception e)
			{
				// Other failures are postponed by 20 minutes while RunCounter is below 10; from 10
				// on, the error is logged and the method returns Error.
				if (result.WorkItem.RunCounter < 10)
				{
					((TaskActionResultAnswer)result).NextRun = DateTime.UtcNow.AddMinutes(20);
					return ActionStateEnum.PostponeRequested;
				}

				_logger.Error(e, "Ghost finder error");
			}
			finally
			{
				// Undoes the logging level and the problem ignore set at the start, in the reverse
				// order.
				LoggerHelper.RestoreLogging();
				if (!ignore)
					context.CancelProblemIgnore(BrivoLio.Diagnostic.ProblemTypeEnum.HighSessionRate);
			}
			return ActionStateEnum.Error;
		}

        /// <summary>
        /// For each ghost candidate, relocks its sale record, runs the internal notification,
        /// attaches any sent email to the work item and binds the ticket to the booking. Returns
        /// ticket number to result description; when a step fails before the entry is added, an
        /// entry starting with "Error: " takes its place.
        /// </summary>
        private async Task<Dictionary<string, string>> NotifyAndBindAboutFoundGhosts(DataContext context, WorkItem workItem, List<GhostInfo> ghostsInfo, CancellationToken ct)
        {
            var ghosts = new Dictionary<string, string>();
            foreach (var ghostInfo in ghostsInfo)
            {
                try
                {
                    // await using disposes the locked record at the end of each iteration; a
                    // record that is gone passes on as null, and the notification then returns an
                    // empty result with a null description.
                    await using var lockedDoc = await GdsDocSaleInfo.GetLockedDocAsync(context, ghostInfo.TicketNo, ct).ConfigureAwait(false);
                    var notifyResult = await NotifyAboutGhostTicketIntrnlAsync(context, lockedDoc, ghostInfo.Ticket, ghostInfo.Booking, ghostInfo.CheckResponse, Title, workItem, ct).ConfigureAwait(false);

                    if (notifyResult.Email != null && workItem != null)
                        workItem.AttachEmail(context, notifyResult.Email);

                    // Added before binding, so a failure in binding keeps this description and the
                    // catch does not replace it.
                    ghosts.Add(ghostInfo.Ticket.TicketNo, notifyResult.ResultDescription);


                    //привязываем тикет к букингу, если это нужно
                    var newTt = await FillNewTicketTinyFromDailySalesTransaction(context, ghostInfo.Booking, ghostInfo.Ticket, ghostInfo.TktDocSaleInfo, ct).ConfigureAwait(false);
                    _logger.Information("Ticket bonded to booking. Id - {NewId}", newTt.Id);
                }
                catch (Exception e)
                {
                    if (!ghosts.ContainsKey(ghostInfo.TicketNo))
                        ghosts.Add(ghostInfo.TicketNo, "Error: " + e.Message);
                    _logger.Error(e, "Ghost process error");
                }
            }

            return ghosts;
        }

        /// <summary>
        /// Queries the GDS through an opened session for the booking's home PCC, falling back to
        /// the sale record's office. Checks the main PNR, then each non-empty split PNR in order,
        /// stopping at the first hit. Responses of split misses are appended to the main response.
        /// On a hit it marks the record as checked and returns the hit; without a session it
        /// returns found false with a null response.
        /// </summary>
        private static async Task<(bool found, string checkResponse)> AdditionalCheckInGdsAsync(DataContext context, CancellationToken ct, GdsDocSaleInfo tktSaleInfo, GdsBooking freshBooking, string ticketNo, GdsEnum gds, WorkItem workItem)
		{
			var foundResult = (found: false, checkResponse: (string)null);
			var sessionResult = await GdsSession.GetOrCreateOpenedSessionAsync(context, gds, freshBooking?.HomePCC ?? tktSaleInfo?.OfficeId, ct).ConfigureAwait(false);
			_logger.Debug("GHOST not ok. Additional check {Tkt} Session={Session}", ticketNo, sessionResult.Ok);
			if (sessionResult.Ok)
			{
				foundResult = await sessionResult.Session.IsTicketInBookingAsync(context, freshBooking.PNR, ticketNo, ct).ConfigureAwait(false);
				if (foundResult.found)
				{
					_logger.Debug("Ok {TicketNo}; Ticket found in additional check", ticketNo);
					await SetProcessed(context, tktSaleInfo, ticketNo, false, "Ticket found in additional check", workItem, ct).ConfigureAwait(false);
					return foundResult;
				}
				_logger.Debug("GHOST not ok. Additional check. Result={Result} {Tkt}", foundResult.checkResponse, ticketNo);

				// The split loop starts from a not-found result, so when no split has a non-empty
				// SplitTo the hit check below fails.
				if (freshBooking.SplitFacts is { } && freshBooking.SplitFacts.Any())
				{
					(bool found, string checkResponse) splitResult = (false, "");
					foreach (var splitFact in freshBooking.SplitFacts.Where(x => !string.IsNullOrWhiteSpace(x.SplitTo)))
					{
						splitResult = await sessionResult.Session.IsTicketInBookingAsync(context, splitFact.SplitTo, ticketNo, ct).ConfigureAwait(false);
						if (splitResult.found)
							break;
						// For example, a miss on split PNR P appends "<br /><br /><b>Split booking
						// P:</b><br />" followed by that split's response.
						foundResult.checkResponse += $"<br /><br /><b>Split booking {splitFact.SplitTo}:</b><br />{splitResult.checkResponse}";
					}
					if (splitResult.found)
					{
						_logger.Debug("Ok {TicketNo}; Ticket found in additional check", ticketNo);
						await SetProcessed(context, tktSaleInfo, ticketNo, false, "Ticket found in additional check", workItem, ct).ConfigureAwait(false);
						// Returns the split's own result, whose response does not contain the main
						// PNR text.
						return splitResult;
					}
				}
			}
			else
			{
				_logger.Warning("Impossible check in GDS {Ticket}", ticketNo);
			}

			_logger.Debug("GHOST not ok. Additional check. Final result = {Result} {Tkt}", foundResult.found, ticketNo);
			return foundResult;
		}


		/// <summary>
		/// Entry point for callers outside this action. A booking of the excluded GDS returns an
		/// empty result. It saves the context's cache use and backend hints, forces fresh-and-save
		/// behaviour and restores both in finally. It uses the given sale record, otherwise locks
		/// one by ticket number, otherwise builds one from the GDS ticket; only records obtained
		/// here are disposed here.
		/// </summary>
		public static async Task<NotifyResult> NotifyAboutGhostTicketAsync(DataContext context, GdsTicket tkt
			, GdsBooking booking, string source, CancellationToken ct, WorkItem workItem = null, GdsDocSaleInfo tktSaleInfo = null)
		{
			if (booking.GdsType == GdsEnum.Amadeus)
				return new NotifyResult();

			var cacheUse = context.CacheUse;
			var backendHints = context.BackendHints;
			context.CacheUse = CacheUseHint.GetThenUpdate | CacheUseHint.Save;
			context.BackendHints = BackendHintEnum.EchoLedgerEnsure | BackendHintEnum.InvokeLedger;
			// Sets a GDS restriction from the booking only when the context returns no PCC for
			// this lookup.
			if (string.IsNullOrWhiteSpace(context.GetGdsPcc("***")))
				context.SetGdsRestriction(booking.GdsType, booking.HomePCC, false, false);

			var ownDoc = false;
			try
			{
				_logger.Information("External Ghost Notification");
				if (tktSaleInfo == null)
				{
					ownDoc = true;
					tktSaleInfo = await GdsDocSaleInfo.GetLockedDocAsync(context, tkt.TicketNo, ct).ConfigureAwait(false);
				}
				if (tktSaleInfo == null)
				{
					ownDoc = true;
					tktSaleInfo = await GdsDocSaleInfo.BuildFromGdsTicketAsync(context, tkt, booking.GdsType, booking.UseNdc, ct)
						.ConfigureAwait(false);
				}

				// A record without a GDS or office is dropped: the additional check then uses the
				// booking's home PCC, and the internal notification returns an empty result.
				if (tktSaleInfo == null || tktSaleInfo.Gds == GdsEnum.None || string.IsNullOrWhiteSpace(tktSaleInfo.OfficeId))
					tktSaleInfo = null;

				var foundResult = await AdditionalCheckInGdsAsync(context, ct, tktSaleInfo, booking, tkt.TicketNo, booking.GdsType, workItem).ConfigureAwait(false);
				// Notifies only when the GDS session did not find the ticket and the booking is
				// not Archived or NotExists.
				if (!foundResult.found && _notRepeatStates.All(x => x != booking.SyncState))
				{
					return await NotifyAboutGhostTicketIntrnlAsync(context, tktSaleInfo, tkt, booking, foundResult.checkResponse, source, workItem, ct).ConfigureAwait(false);
				}
			}
			finally
			{
				context.CacheUse = cacheUse;
				context.BackendHints = backendHints;
				if (ownDoc && tktSaleInfo != null)
					await tktSaleInfo.DisposeAsync();
			}

			return new NotifyResult();
		}

		/// <summary>
		/// Marks the record as a ghost first, then tags the ticket with each configured ghost tag,
		/// sends the booking and ticket to the scheme configured for the booking's GDS, and emails
		/// the configured recipients. A null record, or one already ghost-checked, returns an
		/// unnotified result.
		/// </summary>
		private static async Task<NotifyResult> NotifyAboutGhostTicketIntrnlAsync(DataContext context, GdsDocSaleInfo tktSaleInfo, GdsTicket ticket
			, GdsBooking booking, string checkResponse, string source, WorkItem workItem, CancellationToken ct)
		{
			string resultDescription = null;
			Email email = null;

			if (tktSaleInfo == null)
				return new NotifyResult();

			// Records already checked return at once, without tagging, routing or sending email.
			if (tktSaleInfo.GhostChecked)
			{
				_logger.Information("Ghost already notified {DocNo}", tktSaleInfo.DocNo);
				return new NotifyResult();
			}

			// isGhost true with no miss reason; the PNR is taken from the record, then the ticket,
			// then the booking.
			await SetProcessed(context, tktSaleInfo, ticket.TicketNo, true, null, workItem, ct, tktSaleInfo.Pnr ?? ticket?.PNR ?? booking?.PNR, tktSaleInfo.OfficeId).ConfigureAwait(false);

			var tags = TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_GhostTicketTags;
			if (tags?.Any() == true)
			{
				foreach (var tag in tags)
				{
					await EntityTag.SetEntityTagAsync(context, ticket.Id, EntityType.GdsTicket, tag, source, true, ct).ConfigureAwait(false);
				}
			}

			// The scheme map is keyed by the GDS name as text; with no booking the key is the name
			// of GdsEnum.None, and an empty Guid means no scheme is sent.
			Guid scheme = Guid.Empty;
			if (TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForGhostTickets.Keys.Any() &&
				TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForGhostTickets.ContainsKey((booking?.GdsType ?? GdsEnum.None).ToString()))
			{
				scheme = TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForGhostTickets[(booking?.GdsType ?? GdsEnum.None).ToString()];
			}
			if (scheme != Guid.Empty)
			{
				var schemeName = await ManualIntakeCandidateSelector.SendGdsObjectToSchemeAsync(context, source,
					new PersistentObject[] { booking, ticket }, scheme, ct).ConfigureAwait(false);
				resultDescription = $"Sent to scheme {schemeName}";
			}

			var emailAlertIds = TaskSchedulerSettings.TaskSchedulerSettings_LoadTicketSalesFromGds_GhostAlertTo;
			if (emailAlertIds != null && emailAlertIds.Any())
			{
				email = SendEmailAboutGhost(context, tktSaleInfo?.Pnr ?? ticket?.PNR ?? booking?.PNR, ticket?.DisplayTicketNo
					, tktSaleInfo?.Gds ?? booking?.GdsType ?? ticket?.Gds ?? GdsEnum.None, tktSaleInfo?.OfficeId ?? booking?.HomePCC
					, string.Join("<br />", (checkResponse?.Split('\n') ?? Array.Empty<string>()).Where(x => !string.IsNullOrWhiteSpace(x))));
				// Appends to whatever the scheme step wrote; with no scheme, resultDescription is
				// null and concatenation treats it as empty, e.g. giving "\nNotification sent.
				// EmailId=" followed by the id.
				resultDescription += $"\nNotification {(email == null ? "not sent" : "sent")}. EmailId={email?.Id}";
			}

			return new NotifyResult(resultDescription: resultDescription, email);
		}


		/// <summary>
		/// Notified is true only through the two-argument constructor, which the internal
		/// notification uses whenever it passes its early returns, even if no email was sent.
		/// </summary>
		public class NotifyResult
		{
			/// <inheritdoc />
			public NotifyResult()
			{
				Notified = false;
			}
			/// <inheritdoc />
			public NotifyResult(string resultDescription, Email email)
			{
				Notified = true;
				ResultDescription = resultDescription;
				Email = email;
			}

            public bool Notified { get; }


			public string ResultDescription { get; set; }

            public Email Email { get; set; }
		}


		/// <summary>
		/// определение пар фамилия/имя
		/// </summary>
		private static System.Text.RegularExpressions.Regex PaxNameRegex
		{
			// Double-checked lazy creation: the volatile field is read without the lock, and only
			// the first caller that finds it null under the lock builds the compiled regex.
			get
			{
				if (_paxNameRegex != null)
					return _paxNameRegex;

				lock (_regexLock)
				{
					if (_paxNameRegex == null)
					{
						// LASTNAME takes characters up to a slash or line break, FIRSTNAME word
						// characters and spaces after an optional slash, e.g. "ABC/DEF MR" gives
						// "ABC" and "DEF MR", while "ABC" with no slash backtracks to "AB" and
						// "C".
						_paxNameRegex = new System.Text.RegularExpressions.Regex(@"(?<LASTNAME>[^\n\r/]+)/?(?<FIRSTNAME>[\w ]+)",
							System.Text.RegularExpressions.RegexOptions.Compiled);
					}
				}
				return _paxNameRegex;
			}
		}


		/// <summary>
		/// Collects the tickets attached to the booking plus those of each split booking, found by
		/// an id encoded from its SplitTo PNR with the same GDS and home PCC. Splits that are not
		/// found are skipped, tickets deleted from the PNR are excluded, and only one level of
		/// splits is followed.
		/// </summary>
		public static async Task<GdsTicketTiny[]> GetAllTicketsWithSplitsAsync(DataContext context, GdsBooking booking, CancellationToken ct)
		{
			var searchParameters = new List<BackendParameter>
				{
					new BackendParameter("GdsBookingId", booking.Id),
				};
			var ret = (await ObjectFabric.SearchObjectsAsync<GdsTicketTiny>(searchParameters, context, false, ct).ConfigureAwait(false))
				.Where(x => !x.IsDeletedFromPnr).ToList();
			if (booking.SplitFacts is { } && booking.SplitFacts.Length > 0)
			{
				foreach (var splitFact in booking.SplitFacts.Where(x => !string.IsNullOrWhiteSpace(x.SplitTo)))
				{
					var splitBook = await ObjectFabric.GetObjectAsync<GdsBooking>(GdsBooking.EncodeId(splitFact.SplitTo, null, booking.GdsType, booking.HomePCC), context, false, ct).ConfigureAwait(false);
					if (splitBook != null)
					{
						var splitSearchParameters = new List<BackendParameter>
						{
							new BackendParameter("GdsBookingId", splitBook.Id),
						};

						ret.AddRange((await ObjectFabric.SearchObjectsAsync<GdsTicketTiny>(splitSearchParameters, context, false, ct).ConfigureAwait(false))
							.Where(x => !x.IsDeletedFromPnr));
					}
				}
			}

			return ret.ToArray();
		}

		/// <summary>
		/// Returns the booking's ticket record for the sale document number if one exists, logging
		/// a history event that names the booking it is attached to. Otherwise it creates one,
		/// matching the passenger by name, and logs the event only when the save succeeds.
		/// </summary>
		private async Task<GdsTicketTiny> FillNewTicketTinyFromDailySalesTransaction(DataContext context, GdsBooking book, GdsTicket ticket, GdsDocSaleInfo tktSalesInfo, CancellationToken ct)
		{
			var newTt = await GdsTicketTiny.GetTicketTinyAsync(context, book.Id, tktSalesInfo.DocNo, ct, true).ConfigureAwait(false);
			if (newTt != null)
			{
				var newBook = await newTt.GetGdsBookingAsync(context, ct);
				HistoryItemUnattachedTicketFound.EventForBookingSessions(context: context, source: "Daily sales report loading task", ticketNo: tktSalesInfo.DocNo
					, booking: book, newBooking: newBook, gds: tktSalesInfo.Gds, GetType(), null);
				return newTt;
			}

			var name = tktSalesInfo.Passenger;
			// Strips a three-letter passenger type suffix, ignoring case, e.g. "ABC/DEF MRCHD"
			// becomes "ABC/DEF MR" before matching.
			if (name.EndsWith("CHD", true, System.Globalization.CultureInfo.InvariantCulture) ||
				name.EndsWith("CNN", true, System.Globalization.CultureInfo.InvariantCulture) ||
				name.EndsWith("INF", true, System.Globalization.CultureInfo.InvariantCulture) ||
				name.EndsWith("INN", true, System.Globalization.CultureInfo.InvariantCulture) )
			{
				name = name.Substring(0, name.Length - 3);
			}
			var m = PaxNameRegex.Match(name);
			// When no passenger matches both names, passenger is null and the record is created
			// without a passenger index.
			var passenger = (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false)).FirstOrDefault(x =>
				PaxNamesComparer.Default.Equals(x.LastName, m.Groups["LASTNAME"].Value) &&
				PaxNamesComparer.Default.Equals(x.FirstName, m.Groups["FIRSTNAME"].Value));
			newTt = await GdsTicketTiny.CreateAsync(context, book, tktSalesInfo.DocNo, passenger?.PaxIndex, ct).ConfigureAwait(false);

			var newStatus = ticket.GeneralizedStatus;
			// Takes the ticket's generalized status when the new record has none, or when the
			// change is a permitted transition.
			if (newStatus != newTt.StatusString && (string.IsNullOrEmpty(newTt.StatusString) || GdsTicket.IsPossibleTransition(newTt.StatusString, newStatus)))
			{
				newTt.StatusString = newStatus;
			}

			newTt.CarrierCode = tktSalesInfo.CarrierCode;
			newTt.Issued = tktSalesInfo.Issued;
			newTt.PCC = tktSalesInfo.OfficeId;

			await newTt.UpdateFromTicketAsync(context, ticket, ct, false).ConfigureAwait(false);

			if (await newTt.SaveAsync(context, false, ct).ConfigureAwait(false))
			{
				HistoryItemUnattachedTicketFound.EventForBookingSessions(context: context, source: "Daily sales report loading task", ticketNo: tktSalesInfo.DocNo
					, booking: book, newBooking: null, gds: tktSalesInfo.Gds, GetType(), null);
			}

			return newTt;
		}

		/// <summary>
		/// Writes the ghost-check outcome onto the sale record and saves it. With no record given
		/// it locks one by number and disposes it afterwards; a missing record is a silent return.
		/// A record whose stored result has IsFound true is left untouched, so later outcomes do
		/// not overwrite it.
		/// </summary>
		private static async Task SetProcessed(DataContext context, GdsDocSaleInfo salesDoc, string ticketNo, bool isGhost, string missReason, WorkItem workItem, CancellationToken ct, string pnr=null, string office=null)
		{
			_logger.Debug("SetProcessed {TicketNo}; isGhost={IsGhost}; PNR={Pnr}; Office={Office}", ticketNo, isGhost, pnr, office);
			var ownDoc = false;
			try
			{
				if (salesDoc == null)
				{
					salesDoc = await GdsDocSaleInfo.GetLockedDocAsync(context, ticketNo, ct).ConfigureAwait(false);
					if (salesDoc == null)
						return;
					ownDoc = true;
				}

				if (salesDoc?.GhostCheckResult?.IsFound == true)
					return;

				salesDoc.SetGhostChecked(new GdsDocSaleInfo.GhostCheckResultData(context, isGhost, workItem?.GuidId) { MissReason = missReason, Pnr = pnr, Office = office });
				await salesDoc.SaveAsync(context, false, ct).ConfigureAwait(false);
			}
			finally
			{
				if (ownDoc && salesDoc != null)
				{
					await salesDoc.DisposeAsync();
					salesDoc = null;
				}
			}
		}

		/// <summary>
		/// Booking states in which no ghost is reported or notified.
		/// </summary>
		private static readonly SyncStateEnum[] _notRepeatStates = { SyncStateEnum.Archived, SyncStateEnum.NotExists };
		private static volatile System.Text.RegularExpressions.Regex _paxNameRegex;
		private static object _regexLock = new();

		private static EVDEFEN.Mail.Email SendEmailAboutGhost(DataContext context, string pnr, string displayTicketNo, GdsEnum gds, string officeId, string checkResponse)
		{
			return GhostTicketEmail.Send(context, pnr
				, displayTicketNo, gds
				, officeId, checkResponse);
		}



        /// <summary>
        /// Shared by the static and instance members; entries carry this type as source context.
        /// </summary>
        private static ILogger _logger = Log.Logger.ForContext(typeof(GhostTicketsFinderAction));

		protected override string DefaultTitle => "Ghost tickets finder";
	}
}
