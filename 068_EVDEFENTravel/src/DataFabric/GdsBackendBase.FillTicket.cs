/*
 * Reads a GDS ticket by trying candidate PCCs one at a time until one returns a filled ticket.
 * Per-PCC errors are collected along the way, and PCC bans are kept on the ticket and saved as
 * they change. FillGdsTicketAsync first exits early for finalized, Light Ticketing or prohibited
 * NDC tickets. It then walks the list from GetPccListAsync, reusing or opening a GdsSession,
 * switching it to each PCC and passing the read to OnFillTicketAsync. Error text is matched
 * against several error lists to decide whether to ban a PCC, stop, or search bookings split from
 * the ticket's PNR. Finally it writes back the sync state and any non-blank bans.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
	public abstract partial class GdsBackendBase : BackendBase, IGdsBackendBase
	{
		/// <summary>
		/// Returns a result that holds the filled ticket, or a status plus a message. The ticket
		/// passed in may be replaced by the filled object that OnFillTicketAsync or the
		/// split-booking search returns, so callers should use the returned result rather than
		/// their own reference.
		/// </summary>
		public virtual async Task<FillDataResult> FillGdsTicketAsync(DataContext context, GdsTicket gdsTicket, CancellationToken ct)
		{
			// A forced read skips this shortcut and always goes to GDS, even for a ticket that is
			// already finalized.
			if (!context.IsForcedRead() && await gdsTicket.IsFinalizedAsync(context, ct) == true)
			{
				return new FillDataResult(gdsTicket);
			}

			// The NDC token only sets the flag here; whether that blocks the read depends on
			// ProhibitNdcTicketRead below.
			if (context.HasToken("NDC:" + gdsTicket.TicketNo))
			{
				gdsTicket.UseNdc = true;
			}

			// The type is rewritten to "LT" when only the token matched, so the stored ticket
			// keeps the Light Ticketing type together with its NotSupported state.
			if (gdsTicket.TicketType == "LT" || context.HasToken("LT:" + gdsTicket.TicketNo))
			{
				gdsTicket.TicketType = "LT";
				await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.NotSupported, "This ticket was issued with Light Ticketing and cannot be read from GDS.", ct);
				return new FillDataResult(true, "This ticket was issued with Light Ticketing and cannot be read from GDS.");
			}

			if (ProhibitNdcTicketRead && gdsTicket.UseNdc.GetValueOrDefault())
			{
				await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Unprocessable, "The booking was created using NDC. Ticket retrieval is not supported. Internal issue #11816.", ct);
				return new FillDataResult(true, "The booking was created using NDC. Ticket retrieval is not supported. Internal issue #11816.");
			}

			var errors = new List<string>();

			// Bans are edited as a local list and copied back to gdsTicket.PccBans only when they
			// change, and again at the end.
			var bannedPccs = gdsTicket.PccBans.ToList();

			var gdsRestriction = context.GetGdsRestriction(gdsTicket.Id, GdsType);
			// With no candidate PCC, nothing is tried and the sync state is left unchanged.
			var possiblePccsToOpen = await GetPccListAsync(context, gdsRestriction, gdsTicket.PCC, gdsTicket.OpenPcc, ct);
			if (possiblePccsToOpen.Length == 0)
			{
				return new FillDataResult(true, $"The system does not have information about the choice of {GdsSession.PccName(GdsType)} to access the ticket {gdsTicket.DisplayTicketNo}.");
			}

			// i is moved by hand on every path out of an iteration. It is reset to 0 when a
			// successful read returns a new required-PCC list.
			int i = 0;
			Logger.Debug("FillGdsTicketAsync: possiblePccsToOpen:{PossiblePccToOpen}\ncontext.GdsRestrictions: {@GdsRestrictions}", possiblePccsToOpen, context.GdsRestrictions);
			FillDataResult tktResult = null;
			var trySplittedBooking = false;
			while (i < possiblePccsToOpen.Length)
			{
				if (ct.IsCancellationRequested)
					break;

				var workPcc = possiblePccsToOpen[i];
				// A banned PCC is skipped without opening a session. For example, with candidates
				// [A, B] and bans [A], A only adds an error and B is tried.
				if (bannedPccs.Any(pcc => pcc == workPcc))
				{
					errors.Add($"{GdsSession.PccName(GdsType)} {workPcc} is forbidden to read this ticket.");
					if (i < possiblePccsToOpen.Length - 1)
						Logger.Debug("FillGdsTicketAsync: {Pcc} is forbidden to read this ticket. Trying another PCC", workPcc);
					else
						Logger.Debug("FillGdsTicketAsync: {Pcc} is forbidden to read this ticket", workPcc);
					i++;
					continue;
				}

				//reserve session in shared mode
				var gdsSession = context.GetObjects<GdsSession>().FirstOrDefault(s => s.IsOpened(gdsTicket.PCC));
				DataContext workContext = null;
				string previousOpenPccProcessLock = null;
				string previousOpenPccName = null;
				// When a locked session sits on a different PCC, switching it would disturb that
				// work, so a child context is used that opens its own session. When it already
				// sits on workPcc, its lock and PCC are remembered so the finally block can
				// restore them if the lock changes.
				if (gdsSession != null && gdsSession.PNRLock != null)
				{
					if (gdsSession.CurrentPCC != workPcc)
					{
						Logger.Debug("FillGdsTicketAsync: A new session is needed for {Pcc}", workPcc);
						// Another session will be opened in another context and preserved in global sessions. So to do not break any work after using this context let's create new one.
						workContext = new DataContext(context, true, false);
						workContext.BackendHints |= BackendHintEnum.OpenScCommands;
					}
					else
					{
						previousOpenPccProcessLock = gdsSession.PNRLock;
						previousOpenPccName = gdsSession.CurrentPCC;
					}
				}

				if (workContext == null)
					Logger.Debug("FillGdsTicketAsync: trying {Pcc} with context {ContextId}", workPcc, context.ContextId);
				else
					Logger.Debug("FillGdsTicketAsync: trying {Pcc} with new context  {ContextId}", workPcc, workContext.ContextId);

				//It is a normal situation when booking may read problem because of peer. When peer
				//is available, trying another one will be done. So lets not to confuse anyone.
				var actualContextToWork = workContext ?? context;
				// The flag is true when GdsWorkExceptions is not already ignored. Only then is
				// GetTicketException suppressed for this attempt, and the finally block lifts it
				// again.
				var ignoringProblem = !context.IsProblemIgnored(ProblemTypeEnum.GdsWorkExceptions);
				if (ignoringProblem)
					actualContextToWork.IgnoreProblem(ProblemTypeEnum.GetTicketException);

				try
				{
					// Checking session existence again. It may be closed after lock because of reopen trigger
					gdsSession = actualContextToWork.GetObjects<GdsSession>().FirstOrDefault(s => s.IsOpened(workPcc)) ??
					             actualContextToWork.GetObjects<GdsSession>().FirstOrDefault(s => s.IsOpened(gdsTicket.PCC));
					// A session that is found but closed is disposed and removed from the context,
					// so a fresh one is created below.
					if (gdsSession?.IsClosed ?? false)
					{
						await gdsSession.DisposeAsync(actualContextToWork);
						actualContextToWork.Remove(gdsSession);
						gdsSession = null;
					}

					if (gdsSession == null)
					{
						// A session that cannot be created, or a PCC that cannot be switched to,
						// is recorded as an error and the next PCC is tried. The continue still
						// runs the finally block.
						var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(actualContextToWork, GdsType, workPcc, ct).ConfigureAwait(false);
						if (!sessionCreationResult.Ok)
						{
							var errorMsg = sessionCreationResult.Error?.ErrorMsg;
							Logger.Debug("FillGdsTicketAsync: Cannot create session: {Error}", errorMsg);
							errorMsg = $"Cannot open {GdsType} session in {workPcc}:" + errorMsg;
							errors.Add(errorMsg);
							i++;
							continue;
						}
						gdsSession = sessionCreationResult.Session;
					}

					if (!await gdsSession.SwitchPccAsync(actualContextToWork, workPcc, ct))
					{
						Logger.Debug("FillGdsTicketAsync: Cannot switch to {Pcc}. {Error}", workPcc, gdsSession.LastCommandError);
						var msg = "Cannot switch to " + workPcc + ". " + gdsSession.LastCommandError;
						errors.Add(msg);
						i++;
						continue;
					}

					try
					{
						// The backend-specific read runs here. A result with no filled object and
						// no error message reaches the i++ at the end of the try block.
						tktResult = await OnFillTicketAsync(actualContextToWork, gdsTicket, gdsSession, ct);

						//repeat if booking not found in this pcc
						//ban pcc and continue
						if (tktResult?.FilledObject == null && tktResult?.ErrorMessage != null)
						{
							// These checks run in order and the first match wins, so the same
							// message never both bans a PCC and triggers the split fallback. Any
							// branch that does not return moves on to the next PCC.
							errors.Add($"Error on reading ticket in {workPcc}: {tktResult.ErrorMessage}");
							if (RepeatGetTicketInAnotherPccErrors.Any(s => tktResult.ErrorMessage.Contains(s)))
							{
								Logger.Debug("FillGdsTicketAsync: Error on reading ticket in {Pcc}. Ban. \n{Error}", workPcc, tktResult.ErrorMessage);
								// After a successful switch, CurrentPCC is the PCC just tried. The
								// ban is saved at once on the outer context, so it lasts even if a
								// later attempt throws.
								bannedPccs.Add(gdsSession.CurrentPCC);
								gdsTicket.PccBans = bannedPccs.ToArray();
								await gdsTicket.UpdateAsync(context, new[] { "PccBan" }, ct);
							}
							//try get ticket from booking again to get fresh data
							else if (RepeatGetTicketFromSplittedBookingErrors.Any(s => tktResult.ErrorMessage.Contains(s)))
							{
								Logger.Debug("FillGdsTicketAsync: Error on reading ticket in {Pcc}. TrySplittedBooking. \n{Error}", workPcc, tktResult.ErrorMessage);
								// Leaving the loop here sends control to the split-booking search
								// after the loop; the finally block still runs first.
								trySplittedBooking = true;
								break;
							}
							else if (BreakTicketPccCycleErrors.Any(s => tktResult.ErrorMessage.Contains(s)))
							{
								Logger.Debug("FillGdsTicketAsync: Error on reading ticket in {Pcc}. BreakTicketPccCycleErrors. \n{Error}", workPcc, tktResult.ErrorMessage);
								// This return skips the final sync-state handling and the ban
								// cleanup at the end of the method.
								return new FillDataResult(FillDataResultStatusEnum.PossiblyFatal, tktResult.ErrorMessage);
							}
							else if (gdsTicket.SyncState == SyncStateEnum.NotExists)
							{
								Logger.Debug("FillGdsTicketAsync: Error on reading ticket in {Pcc}. NotExists. \n{Error}", workPcc, tktResult.ErrorMessage);
								return new FillDataResult(FillDataResultStatusEnum.NotExist, gdsTicket.LastSyncError ?? "No ticket data.");
							}
							else if (gdsSession.LastAnalyzedError?.ErrorResult.HasFlag(AnalyzeErrorResultEnum.NoInfoInGds) == true)
							{
								Logger.Debug("FillGdsTicketAsync: Error on reading ticket in {Pcc}. NoInfoInGds. Purge. \n{Error}", workPcc, tktResult.ErrorMessage);
								// NoInfoInGds from the session's error analysis means the ticket
								// is gone from GDS. It is marked purged as of now, set to
								// NotExists, and no other PCC is tried.
								gdsTicket.SetPurgeDate(DateTime.UtcNow, true);
								Logger.Debug("FillGdsTicketAsync: Mark ticket {EmdNumber} as purged", gdsTicket.TicketNo);
								await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.NotExists, gdsSession.LastAnalyzedError?.ErrorMsg, ct);
								return new FillDataResult(FillDataResultStatusEnum.NotExist, gdsSession.LastCommandError ?? $"No ticket in {GdsType}");
							}
							else if (BanTicketPccErrors.Any(s => tktResult.ErrorMessage.Contains(s)))
							{
								Logger.Debug("BanTicketPccErrors processing");
								bannedPccs.Add(gdsSession.CurrentPCC);
								gdsTicket.PccBans = bannedPccs.ToArray();
								//update bans and continue
								await gdsTicket.UpdateAsync(context, new[] { "PccBan" }, ct);
							}

							i++;
							continue;
						}
					}
					catch (FatalFunctionCallException ffcExc)
					{
						// When GDS access is frozen, the ticket is marked GdsUnavailable and the
						// exception propagates, so the remaining PCCs are not tried. Otherwise
						// only the ban and split-booking lists are checked;
						// BreakTicketPccCycleErrors is not checked for exceptions.
						var e = ffcExc;
						Logger.Warning(e, "FillGdsTicketAsync: Reading in {Pcc} with required {RequiredPcc}", workPcc, gdsRestriction?.RequiredPcc);
						errors.Add($"Error on reading ticket in {workPcc}: {e.Message}");
						if (e.IsGdsAccessFrozen)
						{
							await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.GdsUnavailable, e.Message, ct);
							throw;
						}
						else if (RepeatGetTicketInAnotherPccErrors.Any(s => e.Message.Contains(s)))
						{
							//Эта ошибка может быть как бронирования так и билета. Сюда попадут не все ошибки, а только те, которые задефайнены
							bannedPccs.Add(gdsSession.CurrentPCC);
							gdsTicket.PccBans = bannedPccs.ToArray();
							//update bans and continue
							await gdsTicket.UpdateAsync(context, new[] { "PccBan" }, ct);
						}
						else if (RepeatGetTicketFromSplittedBookingErrors.Any(s => e.Message.Contains(s)))
						{
							trySplittedBooking = true;
							break;
						}

						i++;
						continue;
					}
					catch (PostponeNeededException pne)
					{
						// A postpone request is only recorded as an error unless access is frozen,
						// in which case it propagates the same way as above.
						var e = pne;
						Logger.Warning(e, "FillGdsTicketAsync: Reading in {Pcc} with required {RequiredPcc}", workPcc, gdsRestriction?.RequiredPcc);
						errors.Add($"Error on reading ticket in {workPcc}: {e.Message}");
						if (pne.IsGdsAccessFrozen)
						{
							await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.GdsUnavailable, e.Message, ct);
							throw;
						}

						i++;
						continue;
					}
					catch (OperationCanceledException)
					{
						// Cancellation propagates at once, without going through the cancellation
						// handling after the loop.
						Logger.Debug("FillGdsTicketAsync: Cancelled");
						throw;
					}
					catch (Exception e)
					{
						// Any other exception is matched against the same two lists as the fatal
						// case; unmatched ones just move on to the next PCC.
						Logger.Warning(e, "FillGdsTicketAsync: Reading in {Pcc} with required {RequiredPcc}", workPcc, gdsRestriction?.RequiredPcc);
						errors.Add($"Error on reading ticket in {workPcc}: {e.Message}");
						if (RepeatGetTicketInAnotherPccErrors.Any(s => e.Message.Contains(s)))
						{
							bannedPccs.Add(gdsSession.CurrentPCC);
							gdsTicket.PccBans = bannedPccs.ToArray();
							//update bans and continue
							await gdsTicket.UpdateAsync(context, new[] { "PccBan" }, ct);
						}
						else if (RepeatGetTicketFromSplittedBookingErrors.Any(s => e.Message.Contains(s)))
						{
							trySplittedBooking = true;
							break;
						}

						i++;
						continue;
					}

					//On successful ticket open let's remove this pcc from the ban
					if (tktResult?.FilledObject != null)
					{
						// On success, earlier errors are dropped, the filled object becomes the
						// working ticket, and the PCC that worked is recorded and taken off the
						// ban list.
						errors.Clear();
						gdsTicket = (GdsTicket)tktResult.FilledObject;
						gdsTicket.OpenPcc = gdsSession.CurrentPCC;
						gdsTicket.Gds = gdsSession.GDSType;
						await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Synchronized, ct: ct);
						tktResult = new FillDataResult(gdsTicket);
						if (bannedPccs.Remove(gdsSession.CurrentPCC))
						{
							gdsTicket.PccBans = bannedPccs.ToArray();
							await gdsTicket.UpdateAsync(context, new[] { "PccBan" }, ct);
						}

						//GetRequiredPcc may give the next required pcc, which must be tried
						var nextRequiredPcc = GetPccListForReopen(gdsRestriction, gdsTicket.PCC, workPcc, possiblePccsToOpen);
						// null means no further PCC is required, so the carrier is set and the
						// loop ends. An empty array means the required PCC is unavailable, so the
						// method returns. Otherwise the loop restarts over the new list. For
						// example, a read in A that returns [R] goes on to try R with the ticket
						// already filled.
						if (nextRequiredPcc?.Length == 0)
						{
							//This means required PCC is banned and has been discarded from GetRequiredPcc
							return new FillDataResult(true, $"The system does not have information about the choice of {GdsSession.PccName(GdsType)} to access the ticket {gdsTicket.DisplayTicketNo}.");
						}
						else if (nextRequiredPcc?.Length > 0)
						{
							//continue reading in the good pcc
							i = 0;
							possiblePccsToOpen = nextRequiredPcc;
							Logger.Debug("FillGdsTicketAsync: Return to required PCC. Choose from {@RequiredPccs}", possiblePccsToOpen);
							continue;
						}
						else
						{
							//IC should be mapped on carrier
							SetTicketCarrier(actualContextToWork, gdsTicket);
						}

						break;
					}

					i++;
				}
				finally
				{
					// This runs on every exit from the iteration, including continue, break,
					// return and rethrow.
					if (ignoringProblem)
						actualContextToWork.CancelProblemIgnore(ProblemTypeEnum.GetTicketException);

					if (workContext != null)
					{
						await workContext.DisposeAsync();
					}

					// The lock differing from the one saved means the session was reopened or
					// reassigned during the read. The previous PCC and lock are then restored on
					// the caller's context.
					if (previousOpenPccName != null && gdsSession?.PNRLock != previousOpenPccProcessLock)
					{
						//sessionName was changed. Let's restore previous session name
						await RestoreSessionAsync(context, previousOpenPccName, previousOpenPccProcessLock);
					}
				}
			}

			// Cancellation skips the split fallback; only an OnSynchronization state is changed.
			if (ct.IsCancellationRequested)
			{
				string error = "Ticket loading is cancelled.";
				if (gdsTicket.SyncState == SyncStateEnum.OnSynchronization)
					await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.GdsUnavailable, error, ct);
				return new FillDataResult(FillDataResultStatusEnum.PossiblyFatal, error);
			}

			// The split fallback runs only when the loop asked for it, the context already holds
			// bookings, and the ticket has a PNR.
			if (trySplittedBooking && context.GetObjects<GdsBooking>().Any() &&
				!string.IsNullOrWhiteSpace(gdsTicket.PNR))
			{
				Logger.Debug("FillGdsTicketAsync: trySplittedBooking");
				var pnr = gdsTicket.PNR;
				var booking = context.GetObjects<GdsBooking>().FirstOrDefault(b => b.PNR == pnr);
				const string suffix = "viaSplit";
				// The token combines ticket number, suffix and PNR. It is added to both contexts,
				// so a nested fill of the same ticket through the same PNR does not start this
				// fallback again.
				var sptToken = gdsTicket.TicketNo + suffix + pnr;
				// The fallback runs when the booking is not loaded, or when it is loaded and has
				// split facts.
				if ((booking == null || booking.SplitFacts is { Length: > 0 }) && !context.HasToken(sptToken, true))
				{
					var filler = new DataContext(context, false, false);
					try
					{
						context.AddToken(sptToken, false);
						filler.AddToken(sptToken, false);
						filler.BackendHints = BackendHintEnum.Force | BackendHintEnum.Standard | BackendHintEnum.Shared;
						filler.IgnoreProblem(ProblemTypeEnum.GetTicketException);
						// The filler context is forced, standard and shared, and is restricted to
						// the PCC known for the PNR, falling back to the booking's open PCC.
						filler.SetGdsRestriction(GdsType, context.GetGdsPcc(booking?.PNR) ?? booking?.OpenPcc);
						var sessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(filler, GdsType, null, ct).ConfigureAwait(false);
						var gdsSession = sessionCreationResult.Session;
						if (gdsSession?.SessionData != null)
						{
							// The booking is loaded through the filler only if it was not already
							// in the context.
							booking ??= ObjectFabric.GetObject<GdsBooking>(pnr + "@" + GdsType, filler);
							var facts = booking?.SplitFacts ?? Array.Empty<SplitFact>();
							// Every split fact is visited. Once tktResult holds a filled ticket,
							// later facts skip the GDS read below but can still take a
							// synchronized cached copy.
							for (var k = 0; k < facts.Length; k++)
							{
								var fact = facts[k];
								var splitto = fact.SplitTo;
								if (!string.IsNullOrWhiteSpace(splitto))
								{
									filler.CacheUse = CacheUseHint.Static;
									var splitTo = ObjectFabric.GetObject<GdsBooking>(splitto + "@" + GdsType, filler);
									GdsTicketTiny ticketTiny = null;
									if (splitTo != null)
									{
										var tickets = await splitTo.GetTicketsAsync(filler, ct, false).ConfigureAwait(false);
										ticketTiny = tickets.FirstOrDefault(t => t.TicketNo == gdsTicket.TicketNo);
										if (ticketTiny != null)
										{
											var cashed = ticketTiny.GetTicket(filler);
											// Only a cached copy that is already Synchronized is
											// used. It is linked to the split booking's id instead
											// of the original one.
											if (cashed != null && cashed.SyncState == SyncStateEnum.Synchronized)
											{
												gdsTicket = cashed;
												gdsTicket.GdsBookingId = splitTo.Id;
												tktResult = new FillDataResult(gdsTicket);
											}
										}
									}

									if (tktResult?.FilledObject == null)
									{
										// When no cached copy is usable, the ticket is read
										// through the filler's session. Its carrier is then set
										// against the outer context.
										tktResult = await OnFillTicketAsync(filler, gdsTicket, gdsSession, ct);
										if (tktResult?.FilledObject != null)
										{
											gdsTicket = (GdsTicket)tktResult.FilledObject;
											SetTicketCarrier(context, gdsTicket);
										}
									}

									//update statuses
									if (tktResult?.FilledObject == null && ticketTiny != null && booking != null)
									{
										// If the ticket still could not be read but the split
										// booking listed it, the split's status string and void
										// information are copied onto the matching entry of the
										// original booking. Void data is copied only when the
										// original has none.
										var newBook = await booking.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
										var newTktTiny = newBook.FirstOrDefault(t => t.TicketNo == gdsTicket.TicketNo);
										if (newTktTiny != null)
										{
											//status cached from current booking is known to be more accurate than status from split
											if (newTktTiny.StatusString != ticketTiny.StatusString)
												newTktTiny.StatusString = ticketTiny.StatusString;
											if (ticketTiny.Voided != null && newTktTiny.Voided == null)
											{
												newTktTiny.Voided = ticketTiny.Voided;
												newTktTiny.VoidedBy = ticketTiny.VoidedBy;
											}
										}
									}
								}
							}
						}
					}
					finally
					{
						if (filler != null)
						{
							await filler.DisposeAsync();
						}
					}
				}
			}

			// On failure the collected per-PCC errors, joined by newlines, become the message of a
			// TemporaryError result.
			if (tktResult?.FilledObject == null)
			{
				var msg = string.Join("\n", errors);
				// Only OnSynchronization is overwritten, so a more specific state such as NotExists that
				// was set during the read is kept.
				if (gdsTicket.SyncState == SyncStateEnum.OnSynchronization)
					await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.GdsUnavailable, msg, ct);
				tktResult = new FillDataResult(FillDataResultStatusEnum.TemporaryError, msg);
			}
			else
			{
				//ensure sync state without continuous reading
				if (gdsTicket.SyncState == SyncStateEnum.OnSynchronization)
					await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Synchronized, ct: ct);
			}

			// Blank entries are dropped before saving. The ticket is saved here only when at least
			// one ban remains, although bans may already have been saved during the loop.
			gdsTicket.PccBans = bannedPccs.Where(pcc => !string.IsNullOrWhiteSpace(pcc)).ToArray();
			if (gdsTicket.PccBans.Length > 0)
				await gdsTicket.SaveWithoutChildrenAsync(context, ct);

			return tktResult;
		}
	}
}
