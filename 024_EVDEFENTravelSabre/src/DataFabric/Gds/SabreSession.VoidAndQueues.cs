/*
 * Voids tickets and EMDs in the PNR held by this session, and places, removes and moves that PNR
 * between queues and reads queue lists, categories, counts and history. Each void method first
 * makes sure the full PNR is loaded. For each document it displays the document and voids it, and
 * if that fails it falls back to re-reading the PNR and voiding by line or RPH. It then commits
 * every change in one call. The remove methods load the PNR into the AAA when it is not already
 * there and clear it again in a finally block. Moving a PNR is a removal followed by a placement.
 */
using MimeKit;
using NodaTime;
using Serilog;
using System.Text.RegularExpressions;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds;

public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
{
	protected override async Task<GdsSession.VoidTicketResult> OnVoidTicketAsync(DataContext context, GdsTicketTiny[] tickets, CancellationToken ct)
	{
		// Holds the numbers voided so far; the finally block copies it into the result even when a
		// later step returns early.
		var voided = new List<string>();
		var result = new GdsSession.VoidTicketResult();
		try
		{
			// The display-and-void commands below act on the PNR in the AAA, so it is loaded first
			// unless it already is.
			if (!IsAAAFull)
			{
				await GetBookByPnrAsync(context, PNRLock, ct, GdsBookingPartEnum.All, false).ConfigureAwait(false);
			}

			var screenFunc = new TicketScreenFunction(this);
			var voidCurrentFunc = new VoidCurrentTicketFunction(this);
			// Created only when the fallback path is first needed, and then reused for the
			// remaining tickets.
			VoidTicketByLineFunction voidByLineFunc = null;
			foreach (var ticket in tickets)
			{
				int repeatCounter = 0;
				bool needToRepeat;
				// Makes at most two display-and-void attempts: the first failure sets
				// repeatCounter to 1 and repeats only when the function reports IsNeedToRepeat,
				// and the second failure sets it to 2, which ends the loop.
				do
				{
					needToRepeat = false;
					string tktNo = await screenFunc.GetTicketAsync(context, ticket.TicketNo, ct).ConfigureAwait(false);
					if (string.IsNullOrWhiteSpace(tktNo))
					{
						Log.ForContext<SabreSession>().Fatal("OnVoidTicket: Cannot load ticket: {Error}", LastCommandError);
						result.AddMessage("Cannot load ticket " + ticket.TicketNo + ": " + LastCommandError);
						// result.Result is overwritten on every attempt, so it reflects the latest
						// outcome, while messages accumulate across all tickets.
						result.Result = false;
						break;
					}

					// Acts on whatever ticket the screen function displayed just before, so the
					// two calls must stay in this order.
					if (await voidCurrentFunc.VoidDisplayedTicketAsync(context, ct).ConfigureAwait(false))
					{
						result.Result = true;
						voided.Add(ticket.TicketNo);
						// Setting Voided is also what the check after the loop uses to decide
						// whether the fallback is needed.
						ticket.Voided = DateTime.UtcNow;
						ticket.IsSystemVoid = true;
						break;
					}

					result.Result = false;
					result.AddMessage("Error on void " + ticket.TicketNo + ": " + LastCommandError);
					if (!voidCurrentFunc.IsNeedToRepeat)
					{
						break;
					}

					needToRepeat = true;
					repeatCounter++;
				} while (needToRepeat && repeatCounter < 2);

				// Fallback: re-read the PNR, find the ticket's line number in the ticket list and
				// void by that line.
				if (!ticket.Voided.HasValue)
				{
					var reply = await GetBookByPnrAsync(context, PNRLock, ct, GdsBookingPartEnum.All, false).ConfigureAwait(false);
					if (reply == null)
					{
						result.Result = false;
						result.AddMessage("Error on void " + ticket.TicketNo + ". Cannot re-load PNR: " + LastCommandError);
						// Returns before the commit below, so tickets voided earlier in this call
						// stay uncommitted, though they are still reported through the finally
						// block.
						return result;
					}

					var ticketIndexes = new Dictionary<string, int>();
					// The response of the "*T" cryptic command is scanned line by line for the
					// ticket list.
					var ticketsReadFunc = new CustomCrypticCommandFunction(default(GdsFunctionTypeEnum), "*T", this, default(GdsBookingPartEnum));
					var customResponse = await ticketsReadFunc.CustomCommandAsync(context, ct).ConfigureAwait(false);
					if (!string.IsNullOrWhiteSpace(customResponse?.Response))
					{
						var lines = customResponse.Response.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
						foreach (var line in lines)
						{
							var m = Regex.Match(line, @"(?<line>\d+)\.TE (?<no>\d{13})");
							if (m.Success && int.TryParse(m.Groups["line"].Value, out int lineNo))
							{
								ticketIndexes.TryAdd(m.Groups["no"].Value, lineNo);
							}
						}
					}

					// If the ticket is not listed, nothing more is tried and the ticket stays
					// unvoided, keeping the error messages already added.
					if (ticketIndexes.TryGetValue(ticket.TicketNo, out int tktLine))
					{
						needToRepeat = false;
						voidByLineFunc ??= new VoidTicketByLineFunction(this);
						// At most two attempts: after the first failure needToRepeat becomes true,
						// so a second failure leaves through the break.
						do
						{
							if (await voidByLineFunc.VoidTicketAsync(context, tktLine, ct).ConfigureAwait(false))
							{
								result.Result = true;
								voided.Add(ticket.TicketNo);
								ticket.Voided = DateTime.UtcNow;
								ticket.IsSystemVoid = true;
								break;
							}

							result.Result = false;
							result.AddMessage("Error on void " + ticket.TicketNo + ": " + LastCommandError);
							if (!voidByLineFunc.IsNeedToRepeat || needToRepeat)
							{
								break;
							}

							needToRepeat = true;
						} while (needToRepeat);
					}
				}
			}

			// A single commit covers every ticket voided above. Warnings are mailed even when the
			// commit succeeds.
			var commitResult = await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);
			bool hasWarnings = commitResult.ErrorsAndWarnings != null && commitResult.ErrorsAndWarnings.Length != 0;
			if (hasWarnings)
			{
				CommitWarningEmail.Send(context, PNRLock, commitResult.ErrorsAndWarnings, null, null, null, null, null, null);
			}

			if (!commitResult.OK)
			{
				// Uses the commit's own errors and warnings when there are any, otherwise the
				// session's last command error.
				string msg = hasWarnings ? string.Join("\r\n", commitResult.ErrorsAndWarnings) : LastCommandError;
				Log.ForContext<SabreSession>().Fatal("OnVoidTicket:OnCommitChanges: {Error}", msg);
				result.AddMessage("Cannot commit changes: " + msg);
				result.Result = false;
				return result;
			}
		}
		finally
		{
			result.VoidedTicketNumbers = voided.ToArray();
		}

		return result;
	}

	protected override async Task<GdsSession.VoidEmdResult> OnVoidEmdAsync(DataContext context, GdsEmd[] emds, CancellationToken ct)
	{
		var voided = new List<string>();
		var result = new GdsSession.VoidEmdResult();
		try
		{
			if (!IsAAAFull)
			{
				await GetBookByPnrAsync(context, PNRLock, ct, GdsBookingPartEnum.All, false).ConfigureAwait(false);
			}

			// Same flow as the ticket void: display and void, then fall back to the PNR, then
			// commit once.
			var displayFunc = new EMD_DisplayFunction(this);
			var voidCurrentFunc = new VoidCurrentEmdFunction(this);
			VoidTicketFunction voidByRphFunc = null;
			foreach (var emd in emds)
			{
				int repeatCounter = 0;
				bool needToRepeat;
				do
				{
					needToRepeat = false;
					var answer = await displayFunc.GetEmdAsync(context, emd.EmdNumber, ct).ConfigureAwait(false);
					// The display counts as failed unless the returned document number matches the
					// requested EMD exactly, and a null answer also fails.
					if (answer?.EMD_Info?.DocumentNumber != emd.EmdNumber)
					{
						Log.ForContext<SabreSession>().Fatal("{Function}: Cannot load ticket: {Error}", nameof(OnVoidEmdAsync), LastCommandError);
						result.AddMessage("Cannot load EMD " + emd.EmdNumber + ": " + LastCommandError);
						result.Result = false;
						break;
					}

					if (await voidCurrentFunc.VoidDisplayedEmdAsync(context, ct).ConfigureAwait(false))
					{
						result.Result = true;
						voided.Add(emd.EmdNumber);
						emd.Voided = DateTime.UtcNow;
						emd.IsSystemVoid = true;
						break;
					}

					result.Result = false;
					result.AddMessage("Error on void " + emd.EmdNumber + ": " + LastCommandError);
					if (!voidCurrentFunc.IsNeedToRepeat)
					{
						break;
					}

					needToRepeat = true;
					repeatCounter++;
				} while (needToRepeat && repeatCounter < 2);

				// Fallback: find the EMD in the PNR's ticketing entries and void it by RPH. The
				// PNR is re-read on each attempt, and there are at most two attempts.
				if (!emd.Voided.HasValue)
				{
					needToRepeat = false;
					do
					{
						var reply = await GetBookByPnrAsync(context, PNRLock, ct, GdsBookingPartEnum.All, false).ConfigureAwait(false);
						if (reply == null)
						{
							result.Result = false;
							result.AddMessage("Error on void " + emd.EmdNumber + ". Cannot re-load PNR: " + LastCommandError);
							return result;
						}

						// Takes the RPH of the first ticketing entry whose eTicketNumber contains
						// the EMD number as an ordinal substring.
						string rph = reply.TravelItinerary?.ItineraryInfo?.Ticketing?
							.Where(infoTicketing => infoTicketing.eTicketNumber?.Contains(emd.EmdNumber, StringComparison.Ordinal) ?? false)
							.Select(infoTicketing => infoTicketing.RPH)
							.FirstOrDefault();
						// No matching entry means the EMD cannot be voided this way; the loop ends
						// and the EMD stays unvoided.
						if (string.IsNullOrWhiteSpace(rph))
						{
							break;
						}

						voidByRphFunc ??= new VoidTicketFunction(this);
						if (await voidByRphFunc.VoidByRphAsync(context, rph, ct).ConfigureAwait(false))
						{
							result.Result = true;
							voided.Add(emd.EmdNumber);
							emd.Voided = DateTime.UtcNow;
							emd.IsSystemVoid = true;
							break;
						}

						result.Result = false;
						result.AddMessage("Error on void " + emd.EmdNumber + ": " + LastCommandError);
						if (!voidByRphFunc.IsNeedToRepeat || needToRepeat)
						{
							break;
						}

						needToRepeat = true;
					} while (needToRepeat);
				}
			}

			var commitResult = await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);
			bool hasWarnings = commitResult.ErrorsAndWarnings != null && commitResult.ErrorsAndWarnings.Length != 0;
			if (hasWarnings)
			{
				CommitWarningEmail.Send(context, PNRLock, commitResult.ErrorsAndWarnings, null, null, null, null, null, null);
			}

			if (!commitResult.OK)
			{
				string msg = hasWarnings ? string.Join("\r\n", commitResult.ErrorsAndWarnings) : LastCommandError;
				Log.ForContext<SabreSession>().Fatal("{Function}: OnCommitChanges: {Error}", nameof(OnVoidEmdAsync), msg);
				result.AddMessage("Cannot commit changes: " + msg);
				result.Result = false;
				return result;
			}
		}
		finally
		{
			result.VoidedEmdNumbers = voided.ToArray();
		}

		return result;
	}

	/// <summary>
	/// Instant and future placements are handled separately. Instant placements are made first and
	/// the PNR is re-read, then future placements in the same call are processed.
	/// </summary>
	protected override async Task<bool> OnPlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct)
	{
		// Placements without a date are placed at once; a false from the function or a failed PNR
		// re-read ends the call with false before any future placement is processed.
		var instant = placementIds.Where(p => !p.PlacementDate.HasValue).ToArray();
		if (instant.Length != 0)
		{
			var f = new QueuePlaceFunction(this);
			if (!await f.PlaceToQueuesAsync(context, instant, ct).ConfigureAwait(false)) return false;
			var answer = await GetBookByPnrAsync(context, book.PNR, ct, GdsBookingPartEnum.All, false).ConfigureAwait(false);
			if (answer == null) return false;
		}

		var future = placementIds.Where(p => p.PlacementDate.HasValue).ToArray();
		if (future.Length != 0)
		{
			var f = new AddRemarkFunction(this);
			foreach (var item in future)
			{
				// A placement date in hour 0 is moved one hour later, for example 00:30 becomes
				// 01:30, and the change is written back to the item.
				if (item.PlacementDate?.Hour == 0) item.PlacementDate = item.PlacementDate.Value.AddHours(1);
				if (!await f.FuturePlaceToQueuesAsync(context, item, ct).ConfigureAwait(false)) return false;
			}

			// The future placements are written as remarks, so they take effect only after this
			// commit and re-read.
			var result = await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
			return result.OK;
		}

		return true;
	}

	protected override async Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueueHistoryItem[] items, GdsBooking book, CancellationToken ct)
	{
		// Records whether this call loaded the PNR, so that only then does the finally block clear
		// the AAA again.
		bool loadAAA = !IsAAAFull;
		try
		{
			if (loadAAA)
			{
				Log.ForContext<SabreSession>().Debug("PNR must be loaded into the AAA before remove from queue. Loading {Pnr}", book.PNR);
				if (await OnGetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false) == null)
				{
					return false;
				}
			}

			var instant = items.Where(p => !p.FutureTime.HasValue).ToArray();
			if (instant.Length != 0)
			{
				var f = new QueueAccessFunction(this);
				// Items are removed one at a time, and the first failure returns false, leaving
				// the remaining items in their queues.
				foreach (var item in instant)
				{
					var descriptor = new GdsQueuePlacementId(book.PNR, item.OfficeId, item.QueueNumber, item.CategoryNumber, null, null, false, null);
					if (!await f.RemoveFromQueueAsync(context, descriptor, ct).ConfigureAwait(false))
					{
						return false;
					}
				}
			}

			// Future entries are removed by deleting their remarks; an entry with RecordNumber 0
			// has no remark to address and is skipped.
			var future = items.Where(p => p.FutureTime.HasValue && p.RecordNumber != 0).ToArray();
			if (future.Length != 0)
			{
				var f = new ModifyRemarkFunction(this);
				var remarkRphs = future.Select(i => i.RecordNumber).ToArray();
				if (!await f.RemoveRemarksAsync(context, remarkRphs, ct).ConfigureAwait(false))
				{
					return false;
				}

				var result = await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
				return result.OK;
			}
		}
		finally
		{
			if (loadAAA)
			{
				// Runs on every exit path, including early returns and exceptions, so a PNR loaded
				// only for this call does not stay in the AAA.
				await ClearDataAsync(context).ConfigureAwait(false);
				CallDataContext.GdsSessionAAA = null;
			}
		}

		return true;
	}

	protected override async Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, GdsBooking book, CancellationToken ct)
	{
		// Same AAA handling as the item-based overload, for one placement descriptor.
		bool loadAAA = !IsAAAFull;
		try
		{
			if (loadAAA)
			{
				Log.ForContext<SabreSession>().Debug("PNR must be loaded into the AAA before remove from queue. Loading {Pnr}", descriptor.Pnr);
				if (await OnGetBookByPnrAsync(context, descriptor.Pnr, ct).ConfigureAwait(false) == null)
				{
					return false;
				}
			}

			var f = new QueueAccessFunction(this);
			return await f.RemoveFromQueueAsync(context, descriptor, ct).ConfigureAwait(false);
		}
		finally
		{
			if (loadAAA)
			{
				await ClearDataAsync(context).ConfigureAwait(false);
				CallDataContext.GdsSessionAAA = null;
			}
		}
	}

	protected override async Task<GdsFunctionResult> OnMoveFromQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId fromQueue,
		GdsQueuePlacementId[] toQueues, CancellationToken ct)
	{
		// A move needs a source queue number; the placement into the target queues happens only
		// after the removal succeeds.
		if (fromQueue.QueueNumber.HasValue)
		{
			bool removed = await OnRemoveFromQueueAsync(context, fromQueue, book, ct);
			if (removed)
			{
				bool placed = await OnPlaceToQueueAsync(context, book, toQueues, ct);
				return placed ?
					new GdsSession.GdsFunctionResult(GdsActionEndEnum.PNR_Edited, true) :
					new GdsFunctionResult(LastCommandError);
			}

			// A PNR that was not on the source queue is reported through a result carrying that
			// message rather than as a plain error.
			if (LastCommandError.IndexOf("PNR NOT ON REQUESTED QUEUE", StringComparison.Ordinal) >= 0)
			{
				return new GdsSession.GdsFunctionResult(true, false, false, false, new[] { "PNR NOT ON REQUESTED QUEUE" });
			}
		}

		return new GdsFunctionResult("No queue number to move from");
	}

	protected override Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, string pcc, int queueNumber,
		int? categoryNumber, string dateRange,
		bool allPnrs, CancellationToken ct)
	{
		var f = new QueueAccessFunction(this);
		return f.GetPNRsAsync(context, pcc, queueNumber, categoryNumber, ct);
	}

	protected override Task<GdsQueuePlacementId[]> OnGetCurrentQueuesAsync(DataContext context, GdsBooking book, CancellationToken ct)
	{
		var f = new GetCurrentPnrQueues(this);
		return f.GetAsync(context, ct);
	}

	protected override async Task<GdsQueueInfo[]> OnGetAllQueuesAsync(DataContext context, string pcc, CancellationToken ct)
	{
		var f = new GetQueueNamesFunction(this);
		// The Sabre system queues always come first; custom queue names for the given PCC, or the
		// current PCC when none is given, are appended when the lookup returns any.
		var list = GetQueueNamesFunction.SabreSystemQueues();
		var customList = await f.GetAsync(context, pcc ?? CurrentPCC, ct).ConfigureAwait(false);
		if (customList?.Count > 0) list.AddRange(customList);
		return list.ToArray();
	}

	public override GdsQueueInfo[] GetPredefinedQueuesAndCategories()
	{
		var list = GetQueueNamesFunction.SabreSystemQueues();
		return list.ToArray();
	}

	protected override async Task<GdsQueueCategoryInfo[]> OnGetQueueCategoriesAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
	{
		var f = new GetPicsFunction(this);
		// System PICs first, then any custom categories returned for the PCC.
		var list = new List<GdsQueueCategoryInfo>(GetPicsFunction.SabreSystemPICs());
		var customList = await f.GetAsync(context, pcc, false, ct).ConfigureAwait(false);
		if (customList != null) list.AddRange(customList);
		return list.ToArray();
	}

	protected override Task<GdsQueueHistoryItem[]> OnGetQueueingHistoryAsync(DataContext context, string pnr, DateTime pnrCreationDate,
		CancellationToken ct)
	{
		return Task.FromResult<GdsQueueHistoryItem[]>(null);
	}
	public override async Task ApplyRemarkCreationDateAsync(DataContext context, GdsBooking book, CancellationToken ct)
	{
		var history = ItineraryHistory.GetFromContext(context, book.PNR);
		// Returns early when the context already holds history for this PNR or the session is not
		// ready; otherwise the history is loaded and stored in the context for later calls.
		if (history?.Pnr == book.PNR || !IsReady)
		{
			return;
		}

		history = await OnGetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
		ItineraryHistory.SetToContext(context, history);
	}

	protected override Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, string pcc, CancellationToken ct)
	{
		// Counts are read per queue for the given PCC by the count function.
		var f = new QueueCountFunction(this);
		return f.GetCountsAsync(context, pcc, ct);
	}

	protected override Task<GdsQueueCategoryInfoCounter[]> OnGetQueueCategoriesCountsAsync(DataContext context, string currentPcc, int queueNumber, CancellationToken ct)
	{
		return Task.FromResult<GdsQueueCategoryInfoCounter[]>(null);
	}

	public override GdsQueueHistoryItem[] ParseQueueingHistory(object bookReply)
	{
		return null;
	}

	protected override Task<QueueHistoryItem[]> OnGetQueueHistoryAsync(DataContext context, CancellationToken ct)
	{
		// Queue history is loaded through the history function using the session's current state.
		var f = new GetQueueHistoryFunction(this);
		return f.LoadHistoryAsync(context, ct);
	}
}
