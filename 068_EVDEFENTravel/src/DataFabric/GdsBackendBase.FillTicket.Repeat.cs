/*
 * Reads a ticket from the GDS by trying candidate PCCs one after another, and falls back to
 * looking the ticket up through split bookings when certain errors appear. FillGdsTicketAsync
 * first returns early for finalized, Light Ticketing and prohibited NDC tickets. It then walks the
 * candidate list with a cursor that moves forward after each failed attempt. Each attempt opens or
 * reuses a ticket-read session, switches it to the PCC and hands the read to OnFillTicketAsync,
 * while error texts are collected and PCCs whose errors match configured lists are banned.
 * Afterwards the ticket's sync state is settled and any remaining bans are saved.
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
        /// Returns a FillDataResult that holds the filled ticket on success, or a status and error
        /// text otherwise. The ticket's ban list is changed along the way: PCCs are added or
        /// removed as reads fail or succeed, and each change is persisted through UpdateAsync on
        /// the caller's context.
        /// </summary>
        public virtual async Task<FillDataResult> FillGdsTicketAsync(DataContext context, GdsTicket gdsTicket,
            CancellationToken ct)
        {
            // A forced read skips the finalized check; otherwise a finalized ticket is returned as
            // it is, without any GDS call.
            if (!context.IsForcedRead() && await gdsTicket.IsFinalizedAsync(context, ct))
                return new FillDataResult(gdsTicket);

            // A context token keyed by the ticket number only turns the NDC flag on; nothing here
            // turns it off.
            if (context.HasToken($"NDC:{gdsTicket.TicketNo}"))
                gdsTicket.UseNdc = true;

            // A Light Ticketing ticket, known by its type or by a context token, gets Unavailable
            // and is returned before any session is opened.
            if (gdsTicket.TicketType == "LT" || context.HasToken($"LT:{gdsTicket.TicketNo}"))
            {
                // Setting the type records the token-based case on the ticket itself, so later
                // calls take this branch by type alone.
                gdsTicket.TicketType = "LT";
                await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Unavailable,
                    "This ticket was issued with Light Ticketing and cannot be read from GDS.",
                    ct).ConfigureAwait(false);
                return new FillDataResult(true, "This ticket was issued with Light Ticketing and cannot be read from GDS.");
            }

            // A null UseNdc counts as false, so only tickets explicitly flagged as NDC are refused
            // when ProhibitNdcTicketRead is set.
            if (ProhibitNdcTicketRead && (gdsTicket.UseNdc ?? false))
            {
                await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Error,
                    "The booking was created using NDC. Ticket retrieval is not supported. Internal issue #11816.",
                    ct).ConfigureAwait(false);
                return new FillDataResult(true, "The booking was created using NDC. Ticket retrieval is not supported. Internal issue #11816.");
            }

            // Receives one message per failed attempt. A successful read clears it, and a final
            // failure joins it with newlines into the returned error.
            var errorsList = new List<string>();
            // Working copy of the ticket's banned PCCs; every change is written back to
            // gdsTicket.PccBans before it is persisted.
            var bans = gdsTicket.PccBans.ToList();
            var restrictionInfo = context.GetGdsRestriction(gdsTicket.Id, GdsType);
            // Candidates come from the restriction for this ticket, together with the ticket's own
            // PCC and the PCC it was last opened in.
            var possiblePccsToOpen = await GetPccListAsync(context, restrictionInfo, 
                gdsTicket.PCC, gdsTicket.OpenPcc, ct);
            // With no candidate at all, no attempt is possible and the method returns at once with
            // an explanatory message.
            if (possiblePccsToOpen.Length == 0)
                return new FillDataResult(true,
                    $"The system does not have information about the choice of {GdsSession.PccName(GdsType)} to access the ticket {gdsTicket.DisplayTicketNo}.");

            // Cursor into possiblePccsToOpen. Every failure path increments it before continue, a
            // successful read breaks out, and restriction rerouting resets it to 0 with a new
            // list.
            var iPcc = 0;
            Logger.Debug(
                "FillGdsTicketAsync: possiblePccsToOpen:{PossiblePccToOpen}\ncontext.GdsRestrictions: {@GdsRestrictions}",
                possiblePccsToOpen, context.GdsRestrictions);
            FillDataResult tktResult = null;
            // Set when an error matches RepeatGetTicketFromSplittedBookingErrors; the loop then
            // stops and the split-booking fallback below runs.
            var needTrySplittedBooking = false;
            while (iPcc < possiblePccsToOpen.Length)
            {
                // Cancellation is checked once per attempt; breaking out here leads to the
                // cancellation result after the loop.
                if (ct.IsCancellationRequested)
                    break;
                var workPcc = possiblePccsToOpen[iPcc];
                // A banned PCC is skipped with an error entry. For example, candidates [A, B] with
                // bans [A] log A as forbidden and go on to B.
                if (bans.Any(l => l == workPcc))
                {
                    errorsList.Add($"{GdsSession.PccName(GdsType)} {workPcc} is forbidden to read this ticket.");
                    if (iPcc < possiblePccsToOpen.Length - 1)
                        Logger.Debug("FillGdsTicketAsync: {Pcc} is forbidden to read this ticket. Trying another PCC",
                            workPcc);
                    else
                        Logger.Debug("FillGdsTicketAsync: {Pcc} is forbidden to read this ticket",
                            workPcc);
                    iPcc++;
                    continue;
                }

                // Looks for a ticket-read session already held by the caller's context, to decide
                // below whether it can be reused for this PCC.
                var openedSession =
                    context.GetObjects<GdsSession>(false).FirstOrDefault(t => t.IsTicketGetSession);
                DataContext localContext = null;
                string pnrNumber = null;
                string pnrCurrentPcc = null;
                // The existing session holds a PNR lock but sits in another PCC, so this attempt
                // runs in a child DataContext with the CreateGenuineGdsSession hint instead; the
                // child is disposed in finally.
                if (openedSession is
                    {
                        PNRLock: not null
                    } && openedSession.CurrentPCC != workPcc)
                {
                    Logger.Debug("FillGdsTicketAsync: A new session is needed for {Pcc}", workPcc);
                    localContext = new DataContext(context, true);
                    localContext.BackendHints |= BackendHintEnum.CreateGenuineGdsSession;
                }
                else if (openedSession is { PNRLock: not null })
                {
                    // Same PCC with a lock: the PNR and PCC are remembered so finally can restore
                    // the session if the attempt leaves it without that lock.
                    pnrNumber = openedSession.PNRLock;
                    pnrCurrentPcc = openedSession.CurrentPCC;
                }

                if (localContext == null)
                    Logger.Debug("FillGdsTicketAsync: trying {Pcc} with context {ContextId}",
                        workPcc, context.ContextId);
                else
                    Logger.Debug("FillGdsTicketAsync: trying {Pcc} with new context  {ContextId}",
                        workPcc, localContext.ContextId);
                // The child context when one was made, otherwise the caller's context; every
                // session call in this attempt uses it.
                var workContext = localContext ?? context;

                // Only when the caller does not already ignore BadRequest is
                // NotForReturnDictionaryDetected ignored for the attempt; finally cancels that
                // ignore again.
                var isNotUseOuterContext = !context.IsProblemIgnored(ProblemTypeEnum.BadRequest);
                if (isNotUseOuterContext)
                    workContext.IgnoreProblem(ProblemTypeEnum.NotForReturnDictionaryDetected);

                try
                {
                    // A ticket-read session already in workPcc is preferred, and any ticket-read
                    // session is taken next.
                    openedSession =
                        workContext.GetObjects<GdsSession>(false)
                            .FirstOrDefault(t => t.IsTicketGetSession && t.CurrentPCC == workPcc)
                        ?? workContext.GetObjects<GdsSession>(false).FirstOrDefault(t => t.IsTicketGetSession);

                    // A closed session is disposed and removed from the context, so that a fresh
                    // one is obtained just below.
                    if (openedSession?.IsClosed ?? false)
                    {
                        await openedSession.DisposeAsync(workContext).ConfigureAwait(false);
                        workContext.Remove(openedSession);
                        openedSession = null;
                    }

                    if (openedSession == null)
                    {
                        // No usable session, so one is fetched or created for workPcc. On failure
                        // the error is recorded and the loop moves to the next PCC.
                        var sessionResult =
                            await GdsSession.GetOrCreateOpenedSessionAsync(workContext, GdsType, workPcc, ct, 60000,
                                null).ConfigureAwait(false);
                        if (!sessionResult.Ok)
                        {
                            var errorMsg = sessionResult.Error?.ErrorMsg;
                            Logger.Debug("FillGdsTicketAsync: Cannot create session: {Error}", errorMsg);
                            // When the session error has no message, the recorded text ends right
                            // after the colon.
                            errorMsg = $"Cannot open {GdsType} session in {workPcc}:" + errorMsg;
                            errorsList.Add(errorMsg);
                            iPcc++;
                            continue;
                        }

                        openedSession = sessionResult.Session;
                    }

                    // Even a session that was just opened is switched to workPcc. A failed switch
                    // records LastCommandError and moves on.
                    var switchResult =
                        await openedSession.SwitchPccAsync(workContext, workPcc, ct).ConfigureAwait(false);
                    if (!switchResult)
                    {
                        Logger.Debug("FillGdsTicketAsync: Cannot switch to {Pcc}. {Error}",
                            workPcc, openedSession.LastCommandError);
                        var errorMsg = $"Cannot switch to {workPcc}. {openedSession.LastCommandError}";
                        errorsList.Add(errorMsg);
                        iPcc++;
                        continue;
                    }

                    try
                    {
#pragma warning disable 612
                        // OnFillTicketAsync does the actual read in the current PCC, using the
                        // session prepared above.
                        tktResult = await OnFillTicketAsync(workContext, gdsTicket, openedSession, ct)
#pragma warning restore 612
                            .ConfigureAwait(false);
                        // Error handling runs only when no object came back and an error message
                        // exists. A result with neither skips this block and advances the cursor
                        // at the end of the try.
                        if (tktResult?.FilledObject == null && tktResult?.ErrorMessage != null)
                        {
                            errorsList.Add(
                                $"Error on reading ticket in {workPcc}: {tktResult.ErrorMessage}");

                            // The configured lists are matched by substring, in a fixed order:
                            // another-PCC ban first, then split booking, break, NotExists,
                            // NoInfoInGds and finally BanTicketPccErrors. The first match decides
                            // the outcome.
                            if (RepeatGetTicketInAnotherPccErrors.Any(x => tktResult.ErrorMessage.Contains(x)))
                            {
                                Logger.Debug(
                                    "FillGdsTicketAsync: Error on reading ticket in {Pcc}. Ban. \n{Error}",
                                    workPcc, tktResult.ErrorMessage);
                                // The ban is persisted at once, so later candidates and later
                                // calls skip this PCC; the loop then continues to the next one.
                                bans.Add(openedSession.CurrentPCC);
                                gdsTicket.PccBans = bans.ToArray();
                                await gdsTicket.UpdateAsync(context, new[] { nameof(GdsTicket.PccBan) }, ct)
                                    .ConfigureAwait(false);
                            }
                            else
                            {
                                // Split-booking errors leave the loop entirely. The finally block
                                // still runs before the fallback after the loop starts.
                                if (RepeatGetTicketFromSplittedBookingErrors.Any(x =>
                                    tktResult.ErrorMessage.Contains(x)))
                                {
                                    Logger.Debug(
                                        "FillGdsTicketAsync: Error on reading ticket in {Pcc}. TrySplittedBooking. \n{Error}",
                                        workPcc, tktResult.ErrorMessage);
                                    needTrySplittedBooking = true;
                                    break;
                                }

                                // A break error ends the whole method with Error status. Later
                                // PCCs, the split fallback and the final ban save are all skipped.
                                if (BreakTicketPccCycleErrors.Any(x => tktResult.ErrorMessage.Contains(x)))
                                {
                                    Logger.Debug(
                                        "FillGdsTicketAsync: Error on reading ticket in {Pcc}. BreakTicketPccCycleErrors. \n{Error}",
                                        workPcc, tktResult.ErrorMessage);
                                    return new FillDataResult(FillDataResultStatusEnum.Error, tktResult.ErrorMessage);
                                }

                                // OnFillTicketAsync may have marked the ticket NotExists; NoData
                                // is returned then, using its last sync error when one is set.
                                if (gdsTicket.SyncState == SyncStateEnum.NotExists)
                                {
                                    Logger.Debug(
                                        "FillGdsTicketAsync: Error on reading ticket in {Pcc}. NotExists. \n{Error}",
                                        workPcc, tktResult.ErrorMessage);
                                    return new FillDataResult(FillDataResultStatusEnum.NoData, gdsTicket.LastSyncError ?? "No ticket data.");
                                }

                                // The session flagged NoInfoInGds, so the ticket is stamped purged
                                // at the current UTC time, marked NotExists and returned as
                                // NoData.
                                if (openedSession.LastAnalyzedError != null && openedSession.LastAnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.NoInfoInGds))
                                {
                                    Logger.Debug("FillGdsTicketAsync: Error on reading ticket in {Pcc}. NoInfoInGds. Purge. \n{Error}", workPcc, tktResult.ErrorMessage);
                                    gdsTicket.SetPurgeDate(DateTime.UtcNow);
                                    Logger.Debug("FillGdsTicketAsync: Mark ticket {EmdNumber} as purged", gdsTicket.TicketNo);
                                    await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.NotExists, openedSession.LastAnalyzedError?.ErrorMsg, ct);
                                    return new FillDataResult(FillDataResultStatusEnum.NoData, openedSession.LastCommandError ?? $"No ticket in {GdsType}");
                                }

                                // These errors ban the PCC too, but only after none of the checks
                                // above returned, and the loop still goes on to the next
                                // candidate.
                                if (BanTicketPccErrors.Any(x => tktResult.ErrorMessage.Contains(x)))
                                {
                                    Logger.Debug("BanTicketPccErrors processing");
                                    bans.Add(openedSession.CurrentPCC);
                                    gdsTicket.PccBans = bans.ToArray();
                                    await gdsTicket.UpdateAsync(context, new[] { nameof(GdsTicket.PccBan) }, ct)
                                        .ConfigureAwait(false);
                                }

                                // Every other error moves on to the next candidate PCC.
                                iPcc++;
                                continue;
                            }
                        }
                    }
                    catch (FatalFunctionCallException e)
                    {
                        // A frozen GDS access sets the ticket Frozen and rethrows, which ends the
                        // method. Other messages get the same ban or split-booking handling as a
                        // returned error.
                        Logger.Warning(e, "FillGdsTicketAsync: Reading in {Pcc} with required {RequiredPcc}",
                            workPcc, restrictionInfo?.RequiredPcc);
                        errorsList.Add(
                            $"Error on reading ticket in {workPcc}: {e.Message}");
                        if (e.IsGdsAccessFrozen)
                        {
                            await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Frozen, e.Message, ct)
                                .ConfigureAwait(false);
                            throw;
                        }

                        if (RepeatGetTicketInAnotherPccErrors.Any(x => e.Message.Contains(x)))
                        {
                            bans.Add(openedSession.CurrentPCC);
                            gdsTicket.PccBans = bans.ToArray();
                            await gdsTicket.UpdateAsync(context, new[] { nameof(GdsTicket.PccBan) }, ct)
                                .ConfigureAwait(false);
                        }
                        else
                        {
                            if (RepeatGetTicketFromSplittedBookingErrors.Any(x => e.Message.Contains(x)))
                            {
                                needTrySplittedBooking = true;
                                break;
                            }
                        }

                        iPcc++;
                        continue;
                    }
                    catch (PostponeNeededException e)
                    {
                        // A postponement never bans or triggers the split fallback; it only moves
                        // to the next PCC unless access is frozen.
                        Logger.Warning(e, "FillGdsTicketAsync: Reading in {Pcc} with required {RequiredPcc}",
                            workPcc, restrictionInfo?.RequiredPcc);
                        errorsList.Add(
                            $"Error on reading ticket in {workPcc}: {e.Message}");
                        if (e.IsGdsAccessFrozen)
                        {
                            await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Frozen, e.Message, ct)
                                .ConfigureAwait(false);
                            throw;
                        }
                        iPcc++;
                        continue;
                    }
                    catch (OperationCanceledException)
                    {
                        // Cancellation is rethrown rather than turned into a result; the finally
                        // block still cleans up this attempt.
                        Logger.Debug($"{nameof(FillGdsTicketAsync)}: Cancelled");
                        throw;
                    }
                    catch (Exception e)
                    {
                        // Any other exception is handled like a fatal call, with the ban and split
                        // matching but without the frozen check.
                        Logger.Warning(e, "FillGdsTicketAsync: Reading in {Pcc} with required {RequiredPcc}",
                            workPcc, restrictionInfo?.RequiredPcc);
                        errorsList.Add(
                            $"Error on reading ticket in {workPcc}: {e.Message}");
                        if (RepeatGetTicketInAnotherPccErrors.Any(x => e.Message.Contains(x)))
                        {
                            bans.Add(openedSession.CurrentPCC);
                            gdsTicket.PccBans = bans.ToArray();
                            await gdsTicket.UpdateAsync(context, new[] { nameof(GdsTicket.PccBan) }, ct)
                                .ConfigureAwait(false);
                        }
                        else
                        {
                            if (RepeatGetTicketFromSplittedBookingErrors.Any(x => e.Message.Contains(x)))
                            {
                                needTrySplittedBooking = true;
                                break;
                            }
                        }

                        iPcc++;
                        continue;
                    }

                    // Success: the collected errors are dropped, the filled object replaces the
                    // ticket, and the PCC and GDS it was read from are recorded before it is
                    // marked Done.
                    if (tktResult?.FilledObject != null)
                    {
                        errorsList.Clear();
                        gdsTicket = (GdsTicket)tktResult.FilledObject;
                        gdsTicket.OpenPcc = openedSession.CurrentPCC;
                        gdsTicket.Gds = openedSession.GDSType;
                        await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Done, null, ct);
                        tktResult = new FillDataResult(gdsTicket);
                        // A successful read in a PCC that was banned earlier lifts that ban and
                        // persists the shorter list.
                        if (bans.Remove(openedSession.CurrentPCC))
                        {
                            gdsTicket.PccBans = bans.ToArray();
                            await gdsTicket.UpdateAsync(context, new[] { nameof(GdsTicket.PccBan) }, ct)
                                .ConfigureAwait(false);
                        }

                        // When the restriction names a required PCC or alternative PCCs and the
                        // read came from elsewhere, the loop restarts on the allowed list. For
                        // example, RequiredPcc "OBJECTPCC", ticket PCC "X" and a read done in "Y"
                        // give candidates ["X"] with iPcc 0, and the ticket is read again in X.
                        if (restrictionInfo != null)
                            if (!string.IsNullOrWhiteSpace(restrictionInfo.RequiredPcc) ||
                                restrictionInfo.AlternativeProcessingPccs is { Length: > 0 })
                            {
                                var allowed = new List<string>();
                                if (!string.IsNullOrWhiteSpace(restrictionInfo.RequiredPcc))
                                {
                                    // The "OBJECTPCC" value stands for the ticket's own PCC.
                                    allowed.Add(restrictionInfo.RequiredPcc == "OBJECTPCC"
                                        ? gdsTicket.PCC
                                        : restrictionInfo.RequiredPcc);
                                }

                                if (restrictionInfo.PossibleSwitchToObjectPcc)
                                    allowed.Add(gdsTicket.PCC);

                                if (restrictionInfo.AlternativeProcessingPccs is { Length: > 0 })
                                {
                                    allowed.AddRange(restrictionInfo.AlternativeProcessingPccs);
                                }

                                // OfType drops null entries, such as a ticket without PCC added
                                // through PossibleSwitchToObjectPcc, and Distinct removes repeats
                                // before the list becomes the new candidate set.
                                if (allowed.All(iAllowed => iAllowed != workPcc))
                                {
                                    iPcc = 0;
                                    possiblePccsToOpen = allowed.OfType<string>().Distinct().ToArray();
                                    Logger.Debug("FillGdsTicketAsync: Return to required PCC. Choose from {@RequiredPccs}", new object[] { possiblePccsToOpen });
                                    continue;
                                }
                            }
                        
                        // The carrier is set in the working context, and the loop ends with the
                        // filled result.
                        SetTicketCarrier(workContext, gdsTicket);
                        break;
                    }
                    else
                    {
                        iPcc++;
                        continue;
                    }
                }
                finally
                {
                    // Runs after every attempt, on continue, break, return or throw alike. It
                    // re-enables the ignored problem, disposes the child context, and restores the
                    // PNR-locked session when the session is gone or now holds another lock.
                    if (isNotUseOuterContext)
                        workContext.CancelProblemIgnore(ProblemTypeEnum.NotForReturnDictionaryDetected);

                    if (localContext != null)
                        await localContext.DisposeAsync().ConfigureAwait(false);
                    if (pnrCurrentPcc != null && (openedSession == null || openedSession.PNRLock != pnrNumber))
                        await RestoreSessionAsync(context, pnrCurrentPcc, pnrNumber).ConfigureAwait(false);
                }
            }

            // After the loop, cancellation gives an Error result, and a ticket still in Processing
            // is frozen with the cancellation message.
            if (ct.IsCancellationRequested)
            {
                var message = "Ticket loading is cancelled.";
                if (gdsTicket.SyncState == SyncStateEnum.Processing)
                    await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Frozen, message, ct);
                return new FillDataResult(FillDataResultStatusEnum.Error, message);
            }


            // The split fallback needs the flag, at least one booking in the context and a
            // non-blank ticket PNR.
            if (needTrySplittedBooking && context.GetObjects<GdsBooking>().Any() && !string.IsNullOrWhiteSpace(gdsTicket.PNR))
            {
                Logger.Debug("FillGdsTicketAsync: trySplittedBooking");
                var pnr = gdsTicket.PNR;
                var splittedBooking =
                    context.GetObjects<GdsBooking>().FirstOrDefault(l => (l.PNR ?? l.GetMainPnr())== pnr);
                // A token built from ticket number and PNR is checked here and added to both
                // contexts, so the fallback is not entered again for the same ticket and PNR.
                var trySplittedBookingMark = gdsTicket.TicketNo + "viaSplit" + pnr;
                // The fallback runs when no matching booking was found, or when the found booking
                // has split facts.
                if ((splittedBooking == null || splittedBooking.SplitFacts is { Length: > 0 }) &&
                    !context.HasToken(trySplittedBookingMark, true))
                {
                    // The child context's hints are assigned rather than combined, so it carries
                    // only the four listed hints.
                    var localContext = new DataContext(context, false);
                    try
                    {
                        context.AddToken(trySplittedBookingMark);
                        localContext.AddToken(trySplittedBookingMark);
                        localContext.BackendHints = BackendHintEnum.UseObjectFabricCache |
                                                    BackendHintEnum.TrySymbolicLink |
                                                    BackendHintEnum.UpdateBookingsOnLoadTicket |
                                                    BackendHintEnum.TryUpdateAgentsOfCreation;
                        localContext.IgnoreProblem(ProblemTypeEnum.NotForReturnDictionaryDetected);
                        // The restriction points to the PCC known for the booking's PNR, or else
                        // to the booking's OpenPcc; both are null when no booking was found.
                        localContext.SetGdsRestriction(GdsType,
                            context.GetGdsPcc(splittedBooking?.PNR) ?? splittedBooking?.OpenPcc , true);

                        // The session is requested without a PCC, so the restriction set just
                        // above governs it.
                        var result = await GdsSession.GetOrCreateOpenedSessionAsync(localContext, GdsType, null, ct, 60000,
                            null).ConfigureAwait(false);
                        var session = result.Session;
                        if (session?.SessionData != null)
                        {
                            // A booking not present in the context is loaded through ObjectFabric
                            // under the key "pnr@GdsType".
                            splittedBooking ??= ObjectFabric.GetObject<GdsBooking>($"{pnr}@{GdsType}", localContext);
                            var splitFacts = splittedBooking?.SplitFacts ?? Array.Empty<SplitFact>();
                            // Each split target is searched in turn using local caches. A cached
                            // copy of the ticket that is already Done is taken, and it is linked
                            // to the target booking.
                            for (int i = 0; i < splitFacts.Length; i++)
                            {
                                var splitFact = splitFacts[i];
                                var splittedTo = splitFact.SplitTo;
                                if (!string.IsNullOrWhiteSpace(splittedTo))
                                {
                                    localContext.CacheUse = CacheUseHint.LocalCaches;
                                    var splittedToBooking = ObjectFabric.GetObject<GdsBooking>($"{splittedTo}@{GdsType}", localContext);
                                    GdsTicketTiny ticketFromCache = null;
                                    if (splittedToBooking != null)
                                    {
                                        var tickets = await splittedToBooking.GetTicketsAsync(localContext, ct).ConfigureAwait(false);
                                        ticketFromCache = tickets.FirstOrDefault(l => l.TicketNo == gdsTicket.TicketNo);
                                        if (ticketFromCache != null)
                                        {
                                            var gdsTicketFromCache = ticketFromCache.GetTicket(localContext);
                                            if (gdsTicketFromCache != null && gdsTicketFromCache.SyncState == SyncStateEnum.Done)
                                            {
                                                gdsTicket = gdsTicketFromCache;
                                                gdsTicket.GdsBookingId = splittedToBooking.Id;
                                                tktResult = new FillDataResult(gdsTicket);
                                            }
                                        }
                                    }

                                    // Without a usable cached copy, the ticket is read through
                                    // OnFillTicketAsync with the fallback session.
                                    if (tktResult?.FilledObject == null)
                                    {
#pragma warning disable 612
                                        tktResult = await OnFillTicketAsync(localContext, gdsTicket, session, ct)
#pragma warning restore 612
                                            .ConfigureAwait(false);
                                        if (tktResult?.FilledObject != null)
                                        {
                                            gdsTicket = (GdsTicket)tktResult.FilledObject;
                                            SetTicketCarrier(context, gdsTicket);
                                        }
                                    }

                                    // Still no filled ticket but a cached entry exists: its status
                                    // and void data are copied onto the original booking's
                                    // matching ticket entry.
                                    if (tktResult?.FilledObject == null && ticketFromCache != null && splittedBooking != null)
                                    {
                                        var splittedBookingTickets = await splittedBooking.GetTicketsAsync(context, ct).ConfigureAwait(false);
                                        var linkedTicket = splittedBookingTickets.FirstOrDefault(y => y.TicketNo == gdsTicket.TicketNo);
                                        if (linkedTicket != null)
                                        {
                                            if (linkedTicket.StatusString != ticketFromCache.StatusString)
                                                linkedTicket.StatusString = ticketFromCache.StatusString;
                                            if (ticketFromCache.Voided != null && linkedTicket.Voided == null)
                                            {
                                                linkedTicket.Voided = ticketFromCache.Voided;
                                                linkedTicket.VoidedBy = ticketFromCache.VoidedBy;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (localContext != null)
                        {
                            await localContext.DisposeAsync();
                        }
                    }
                }
            }

            // Failure returns Failed with all collected errors and freezes a ticket still in
            // Processing. Success only moves a Processing ticket to Done.
            if (tktResult?.FilledObject == null)
            {
                var errorText = string.Join("\n", errorsList);
                if (gdsTicket.SyncState == SyncStateEnum.Processing)
                    await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Frozen, errorText, ct);
                tktResult = new FillDataResult(FillDataResultStatusEnum.Failed, errorText);
            }
            else
            {
                if (gdsTicket.SyncState == SyncStateEnum.Processing)
                    await gdsTicket.SetSyncResultAsync(context, SyncStateEnum.Done, null, ct);
            }


            // The ticket's own PCC is never kept as banned. The list is saved only when bans
            // remain, so an empty list is not written here.
            gdsTicket.PccBans = bans.Where(x => x != gdsTicket.PCC).ToArray();
            if (gdsTicket.PccBans.Length > 0)
            {
                await gdsTicket.SaveWithoutChildrenAsync(context, ct);
            }

            // Either the filled result from the loop or the split fallback, or the Failed result
            // built just above.
            return tktResult;
        }
    }
}
