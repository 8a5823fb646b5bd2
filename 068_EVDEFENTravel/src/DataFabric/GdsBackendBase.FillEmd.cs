/*
 * Reads an EMD from the GDS by trying candidate PCCs in order. For each PCC it reuses or opens a
 * session that holds a PNR lock, switches the session to that PCC and passes the read to
 * OnFillEmdAsync. Each failure is kept as an error line. Certain error texts ban the current PCC
 * for this EMD, or mark the booking as split; a split ends the loop and starts a second attempt
 * through the related bookings in the booking's SplitFacts. After the loop the sync state is set,
 * and the remaining PCC bans are written back and saved.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Processor;
using EVDEFEN.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    public abstract partial class GdsBackendBase : BackendBase, IGdsBackendBase
    {
        /// <summary>
        /// The returned result can wrap a different GdsEmd instance than the argument, because a
        /// successful read replaces the local gdsEmd with the object OnFillEmdAsync filled.
        /// </summary>
        public async Task<FillDataResult> FillGdsEmdAsync(DataContext context, GdsEmd gdsEmd, CancellationToken ct)
        {

            // An EMD that is already finalized is returned as it is, with no GDS work, unless the
            // context forces a read.
            if (context.IsForcedRead() == false && gdsEmd.IsFinalized(context))
            {
                return new(gdsEmd);
            }
            // Light Ticketing is detected by the EMD flag or by a context token "LT:" plus the
            // ticket number or the EMD number. The flag is then set so the EMD carries it, and the
            // sync state becomes Unsupported.
            if (gdsEmd.IsLightTicketing == true || context.HasToken("LT:" + gdsEmd.TicketNumber) || context.HasToken("LT:" + gdsEmd.EmdNumber))
            {
                gdsEmd.IsLightTicketing = true;
                await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Unsupported, "This EMD was issued with Light Ticketing and cannot be read from GDS.", ct).ConfigureAwait(false);
                return new(true, "This EMD was issued with Light Ticketing and cannot be read from GDS.");
            }
            var errors = new List<string>();     
            // This is a working list of the bans: PCCs are added or removed in the loop and
            // written back to PccBans only at the end.
            var forbiddenPccs = gdsEmd.PccBans.ToList();
            var gdsUsageRestriction = context.GetGdsRestriction(gdsEmd.Id, GdsType);
            // Candidates come from the GDS restriction for this EMD and the EMD's Pcc and OpenPcc;
            // with no candidates the method stops at once.
            var possiblePccsToOpen = await this.GetPccListAsync(context, gdsUsageRestriction, gdsEmd.Pcc, gdsEmd.OpenPcc, ct).ConfigureAwait(false);
            Logger.Debug("FillGdsEmdAsync: EMD:{EmdNumber} possiblePccsToOpen:{PossiblePccToOpen}\ncontext.GdsRestrictions: {@GdsRestrictions}", gdsEmd.EmdNumber, possiblePccsToOpen, context.GdsRestrictions);
            if (possiblePccsToOpen.Length == 0)
            {
                return new(true, $"The system does not have information about the choice of {GdsSession.PccName(GdsType)} to access the EMD {gdsEmd.DisplayEmdNumber}.");
            }

            // emdResult holds the latest read attempt. earlierFilledResult keeps a success made
            // before the loop restarted on a reopen list. containsSplittedBooking is set when an
            // error text matches the split-booking list.
            FillDataResult? emdResult = null;
            FillDataResult? earlierFilledResult = null;
            var containsSplittedBooking = false;
            for (int i = 0; i < possiblePccsToOpen.Length; i++)
            {
                // Cancellation is checked before each PCC, and the loop is left with break so that
                // the cancel handling after the loop sets the state and result.
                if (ct.IsCancellationRequested) break; 
                var workPcc = possiblePccsToOpen[i];
                // When the parent context already has an open locked session on another PCC, this
                // attempt runs in a separate child context with NoCache, and the finally block
                // disposes it.
                GdsSession? gdsSession = context.GetObjects<GdsSession>().FirstOrDefault(s => s.PNRLock != null && s.IsClosed == false);
                DataContext? workContext = null;
                if (gdsSession != null && gdsSession.PNRLock != null)
                {
                    if (gdsSession.CurrentPCC != workPcc)
                    {
                        workContext = new DataContext(context, true);
                        workContext.BackendHints |= BackendHintEnum.NoCache;
                    }
                }

                Logger.Debug(workContext == null
                    ? "FillGdsEmdAsync: trying {Pcc} with context {ContextId}"
                    : "FillGdsEmdAsync: trying {Pcc} with new context  {ContextId}",
                    workPcc, (workContext ?? context).ContextId);
                var workContext1 = workContext ?? context;
                // keepProblemIgnore is true when the caller did not already ignore CorruptedCache.
                // Only then is the ignore added here and cancelled in finally, so an ignore the
                // caller set is left in place.
                var keepProblemIgnore = !context.IsProblemIgnored(ProblemTypeEnum.CorruptedCache);
                if (keepProblemIgnore) workContext1.IgnoreProblem(ProblemTypeEnum.CorruptedCache);
                try
                {
                    // A banned PCC is skipped only after the context setup, so its continue still
                    // runs the finally block.
                    if (forbiddenPccs.Any(p => p == workPcc))
                    {
                        errors.Add($"{GdsSession.PccName(GdsType)} {workPcc} is forbidden to read this EMD.");
                        if (i < possiblePccsToOpen.Length - 1)
                            Logger.Debug("FillGdsEmdAsync: {Pcc} is forbidden to read this EMD. Trying another PCC", workPcc);
                        else
                            Logger.Debug("FillGdsEmdAsync: {Pcc} is forbidden to read this EMD", workPcc);
                        continue;
                    }
                    // A locked session already on workPcc is preferred, then any locked session. A
                    // closed one is disposed and removed so that a new session is opened below.
                    gdsSession = workContext1.GetObjects<GdsSession>().FirstOrDefault(s => s.PNRLock != null && s.CurrentPCC == workPcc)
                        ?? workContext1.GetObjects<GdsSession>().FirstOrDefault(s => s.PNRLock != null);
                    if (gdsSession?.IsClosed == true)
                    {
                        await gdsSession.DisposeAsync(workContext1).ConfigureAwait(false);
                        workContext1.Remove(gdsSession);
                        gdsSession = null;
                    }
                    if (gdsSession == null)
                    {
                        // A failure to open a session is recorded with its error text, and the
                        // loop moves to the next PCC.
                        var gdsSessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(workContext1, GdsType, workPcc, ct).ConfigureAwait(false);
                        if (!gdsSessionCreationResult.Ok)
                        {
                            var error = gdsSessionCreationResult.Error?.ErrorMsg;
                            Logger.Debug("FillGdsEmdAsync: Cannot create session: {Error}", error);

                            error = $"Cannot open {GdsType} session in {workPcc}:" + error;
                            errors.Add(error);
                            continue;
                        }
                        gdsSession = gdsSessionCreationResult.Session;
                    }
                    // The switch is done even for a session that was just opened for workPcc. A
                    // failed switch adds the session's last command error to the errors.
                    if (!await gdsSession!.SwitchPccAsync(workContext1, workPcc, ct).ConfigureAwait(false))
                    {
                        Logger.Debug("FillGdsEmdAsync: Cannot switch to {Pcc}. {Error}", workPcc, gdsSession.LastCommandError);
                        var error = $"Cannot switch to {workPcc}. " + gdsSession.LastCommandError;
                        errors.Add(error);
                        continue;
                    }
                    try
                    {
                        emdResult = await OnFillEmdAsync(workContext1, gdsEmd, gdsSession, ct).ConfigureAwait(false);
                        // A failed read is a result with no filled object and an error message. A
                        // result with neither falls through to the check after the try and also
                        // moves to the next PCC.
                        if (emdResult?.FilledObject == null && emdResult?.ErrorMessage != null)
                        {
                            errors.Add($"Error on reading EMD in {workPcc}: {emdResult.ErrorMessage}");
                            // The error text decides the next step. An in-another-PCC error bans
                            // the session's current PCC and tries the next one. A split-booking
                            // error ends the loop for the split handling below. A purged EMD ends
                            // the method with NoData. A no-info-in-GDS error marks the EMD purged
                            // as of now.
                            if (RepeatGetTicketInAnotherPccErrors.Any(e => (emdResult.ErrorMessage.Contains(e))))
                            {
                                forbiddenPccs.Add(gdsSession.CurrentPCC);
                            }
                            else if (RepeatGetTicketFromSplittedBookingErrors.Any(e => emdResult.ErrorMessage.Contains(e)))
                            {
                                containsSplittedBooking = true;
                                break;
                            }
                            else if (gdsEmd.SyncState == SyncStateEnum.Purged)
                            {
                                // This branch checks the EMD's sync state after the failed read
                                // and returns that state's last error, or a default text.
                                return new(FillDataResultStatusEnum.NoData, gdsEmd.LastSyncError ?? "No EMD data.");
                            }
                            else if ((gdsSession.LastAnalyzedError?.ErrorResult.HasFlag(AnalyzeErrorResultEnum.NoInfoInGds) == true))
                            {
                                //При чтении EMD следующей командой выдается результат:  RT582-1123106463
                                //>>                     NO INFORMATION IN GDS INFORMATION DATABASE                    <<
                                //---- CURRENT EMD NOT IN GDS SYSTEM (PAST OR FUTURE PNR CAN BE NEEDED FOR REISSUE)----
                                //В этом случае проставляется PurgeDate в текущую дату.
                                gdsEmd.SetPurgeDate(DateTime.UtcNow, true);
                                Logger.Debug("FillGdsEmdAsync: Mark EMD {EmdNumber} as purged", gdsEmd.EmdNumber);
                                await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Purged, gdsSession.LastAnalyzedError?.ErrorMsg, ct).ConfigureAwait(false);
                                return new(FillDataResultStatusEnum.NoData, gdsSession.LastCommandError ?? $"No EMD in {GdsType}");
                            }
                            continue;
                        }
                    }
                    catch (FatalFunctionCallException e)
                    {
                        Logger.Warning(e, "FillGdsEmdAsync: Reading in {Pcc} with required {RequiredPcc}", workPcc, gdsUsageRestriction?.RequiredPcc);
                        errors.Add($"Error on reading EMD in {workPcc}: {e.Message}");
                        if (e.IsGdsAccessFrozen)
                        {
                            await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Ignored, e.Message, ct).ConfigureAwait(false);
                            throw;
                        }
                        if (RepeatGetTicketInAnotherPccErrors.Any(e1 => (e.Message.Contains(e1))))
                        {
                            forbiddenPccs.Add(gdsSession.CurrentPCC);
                        }
                        else if (RepeatGetTicketFromSplittedBookingErrors.Any(e1 => e.Message.Contains(e1)))
                        {
                            containsSplittedBooking = true;
                            break;
                        }
                        continue;
                    }
                    catch (PostponeNeededException e)
                    {
                        Logger.Warning(e, "FillGdsEmdAsync: Reading in {Pcc} with required {RequiredPcc}", workPcc, gdsUsageRestriction?.RequiredPcc);
                        errors.Add($"Error on reading EMD in {workPcc}: {e.Message}");
                        if (e.IsGdsAccessFrozen)
                        {
                            await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Ignored, e.Message, ct).ConfigureAwait(false);
                            throw;
                        }
                        continue;
                    }
                    catch (OperationCanceledException)
                    {
                        // Cancellation is rethrown without being added to the errors.
                        Logger.Debug("FillGdsEmdAsync: Cancelled");
                        throw;
                    }
                    catch (Exception e)
                    {
                        // Any other exception gets the same ban and split handling as a fatal
                        // call, but has no frozen-access check.
                        Logger.Warning(e, "FillGdsEmdAsync: Reading in {Pcc} with required {RequiredPcc}", workPcc, gdsUsageRestriction?.RequiredPcc);
                        errors.Add($"Error on reading EMD in {workPcc}: {e.Message}");
                        if (RepeatGetTicketInAnotherPccErrors.Any(e1 => e.Message.Contains(e1)))
                        {
                            forbiddenPccs.Add(gdsSession.CurrentPCC);
                        }
                        else if (RepeatGetTicketFromSplittedBookingErrors.Any(e1 => e.Message.Contains(e1)))
                        {
                            containsSplittedBooking = true;
                            break;
                        }
                        continue;
                    }
                    if (emdResult?.FilledObject == null)
                        continue;
                    // On success the filled object becomes gdsEmd, is stamped with the PCC and GDS
                    // of the session that read it, and is finalized. The result is then rebuilt
                    // around the stamped object. The PCC is taken off the bans because it has just
                    // worked.
                    gdsEmd = (GdsEmd)emdResult.FilledObject;
                    gdsEmd.OpenPcc = gdsSession.CurrentPCC;
                    gdsEmd.Gds = gdsSession.GDSType;
                    SetEmdSupplierCode(context, gdsEmd);
                    await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Finalized, null, ct).ConfigureAwait(false);
                    emdResult = new(gdsEmd);
                    forbiddenPccs.Remove(gdsSession.CurrentPCC);

                    //если есть рестрикт по PCC, то по нему можно переоткрыться и выходить из цикла
                    var pccListForReopen = GetPccListForReopen(gdsUsageRestriction, gdsEmd.Pcc, workPcc, possiblePccsToOpen);
                    // GetPccListForReopen gives null when no reopen is needed, which reaches the
                    // break below. An empty array ends the method with the no-PCC message. A
                    // non-empty array restarts the loop on that list.
                    if (pccListForReopen?.Length == 0)
                    {
                        return new(true, $"The system does not have information about the choice of {GdsSession.PccName(GdsType)} to access the EMD {gdsEmd.DisplayEmdNumber}.");
                    }
                    if (pccListForReopen?.Length > 0)
                    {
                        earlierFilledResult = emdResult;
                        // i is set to -1 because the loop's i++ brings it to 0, so the new list is
                        // tried from its first entry. For example, with candidates [A, B], a
                        // success in A and a reopen list [C], the next attempt is C, and A's
                        // result stays in earlierFilledResult in case C fails.
                        i = -1;
                        possiblePccsToOpen = pccListForReopen;
                        Logger.Debug("FillGdsEmdAsync: Return to required PCC. Choose from {@RequiredPccs}", possiblePccsToOpen);
                        continue;
                    }
                    break; //если все удалось успешно загрузить
                }
                finally
                {
                    // This runs on every continue, break, return and throw in the attempt: the
                    // CorruptedCache ignore is undone and any child context is disposed.
                    if (keepProblemIgnore) workContext1.CancelProblemIgnore(ProblemTypeEnum.CorruptedCache);
                    if (workContext != null)
                        await workContext.DisposeAsync().ConfigureAwait(false);
                }
            }
            // Only an OnSynchronization state is changed to Ignored. A state already set in the loop, such as
            // Finalized, is kept.
            if (ct.IsCancellationRequested)
            {
                var error = "EMD loading is cancelled.";
                // Only a state still OnSynchronization becomes Ignored; a state the loop already
                // set, such as Finalized, is kept.
                if (gdsEmd.SyncState == SyncStateEnum.OnSynchronization)
                    await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Ignored, error, ct).ConfigureAwait(false);
                return new(FillDataResultStatusEnum.CancelOperation, error);
            }

            // The split path needs at least one GdsBooking in the context and a PNR on the EMD.
            if (containsSplittedBooking && context.GetObjects<GdsBooking>().Any() && !string.IsNullOrWhiteSpace(gdsEmd.Pnr))
            {
                //Обработка проводится только при первом появлении, через context.AddToken(splittedPnr, false);
                var pnr = gdsEmd.Pnr;
                var currentBooking = context.GetObjects<GdsBooking>().FirstOrDefault(b => b.PNR == pnr);
                // The token joins the EMD number, "viaSplit" and the PNR, so EMD 123 and PNR ABC
                // give "123viaSplitABC"; each EMD and PNR pair is handled once.
                var splittedPnr = gdsEmd.EmdNumber + "viaSplit" + pnr;
                // The split is followed when the booking is not in the context or when it has
                // split facts.
                if ((currentBooking == null || !currentBooking.SplitFacts.IsNullOrEmpty()) && !context.HasToken(splittedPnr, true))
                {
                    var workContext = new DataContext(context, false);
                    GdsSession? switchedGdsSession = null;
                    try
                    {
                        //Выполнять эту работу, только при первом входе в этот метод. Иначе будет цикл, когда не будет загружаться какой-либо из смежных заказов.
                        //Поэтому добавляем к токенам этот разделенный с заказом токен
                        context.AddToken(splittedPnr);
                        workContext.AddToken(splittedPnr);
                        // The hints are assigned rather than combined, so the hints of the
                        // caller's context do not apply in this child context.
                        workContext.BackendHints = BackendHintEnum.NoCache | BackendHintEnum.NoEmdRead | BackendHintEnum.NoRepricing;
                        workContext.IgnoreProblem(ProblemTypeEnum.CorruptedCache);
                        //переоткрыть текущий seller, чтобы установить рестрикт на то место, где бр.пара нашлась.
                        workContext.SetGdsRestriction(GdsType, context.GetGdsPcc(currentBooking?.PNR) ?? currentBooking?.OpenPcc, true, false);
                        var workSessionCreationResult = await GdsSession.GetOrCreateOpenedSessionAsync(workContext, GdsType, null, ct).ConfigureAwait(false);
                        switchedGdsSession = workSessionCreationResult.Session;
                        if (switchedGdsSession?.SessionData != null)
                        {
                            // A booking that was not in the context is loaded by the key
                            // PNR@GdsType, the same key form used for the related bookings.
                            currentBooking ??= ObjectFabric.GetObject<GdsBooking>(pnr + "@" + GdsType.ToString(), workContext);
                            var splitFacts = currentBooking?.SplitFacts ?? Array.Empty<SplitFact>();
                            // Each split fact names a related PNR in SplitTo; blank names are
                            // skipped.
                            for (int j = 0; j < splitFacts.Length; j++)
                            {
                                SplitFact splitFact = splitFacts[j];
                                var relatedBooking = splitFact.SplitTo;
                                if (string.IsNullOrWhiteSpace(relatedBooking))
                                    continue;
                                workContext.CacheUse = CacheUseHint.PersistentCache;//Предпочитаем персистентный кеш, прочитанный из БД, которые могли не писаться при некоторых NEW
                                var gdsBooking = ObjectFabric.GetObject<GdsBooking>(relatedBooking + "@" + GdsType.ToString(), workContext);
                                if (gdsBooking is not null)
                                {
                                    var emds = await gdsBooking.GetEmdsAsync(workContext, ct).ConfigureAwait(false);
                                    // Only a matching EMD of a related booking that is already
                                    // Finalized is adopted; a match in another state leaves
                                    // emdResult unchanged.
                                    var matchedEmdForSplit = emds.FirstOrDefault(e1 => gdsEmd.EmdNumber == e1.EmdNumber);
                                    if (matchedEmdForSplit != null)
                                    {
                                        if (matchedEmdForSplit.SyncState == SyncStateEnum.Finalized)
                                        {
                                            gdsEmd = matchedEmdForSplit;//Используем копию уже прочитанной версии двумя способами: через результат и через gdsEmd далее
                                            emdResult = new(gdsEmd);
                                        }
                                    }
                                }
                                // When no finalized copy was found, the EMD is read directly with
                                // the switched session. Later split facts skip this read once a
                                // filled result exists, but a finalized match in a later booking
                                // still replaces gdsEmd.
                                if (emdResult?.FilledObject == null)
                                {
                                    emdResult = await OnFillEmdAsync(workContext, gdsEmd, switchedGdsSession, ct).ConfigureAwait(false);
                                    if (emdResult?.FilledObject != null)
                                        gdsEmd = (GdsEmd)emdResult.FilledObject;
                                }
                            }
                        }
                    }
                    finally
                    {
                        // The child context is disposed whether or not the split reads succeeded
                        // or threw.
                        await workContext.DisposeAsync().ConfigureAwait(false);
                    }
                }
            }

            // A success kept before a reopen restart is used when the attempts after it failed.
            if (emdResult?.FilledObject == null && earlierFilledResult != null)
                emdResult = earlierFilledResult;

            if (emdResult?.FilledObject == null)
            {
                // All collected error lines, one per failed PCC or step, become the error message.
                // As with cancellation, only an OnSynchronization state is changed to Ignored.
                var error = string.Join("\n", errors);
                if (gdsEmd.SyncState == SyncStateEnum.OnSynchronization)
                    await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Ignored, error, ct).ConfigureAwait(false);
                emdResult = new(FillDataResultStatusEnum.Error, error);
            }
            // A banned PCC is dropped when a restriction on this EMD requires it. The != true test
            // keeps every ban when GdsRestrictions is null. For example, bans [A, B] and a
            // restriction requiring B give PccBans [A].
            gdsEmd.PccBans = forbiddenPccs
                .Where(p => context.GdsRestrictions?.Any(r => r.ObjectId == gdsEmd.Id && r.RequiredPcc == p) != true)
                .ToArray();
            // The EMD is saved only when bans remain, so an emptied ban list is assigned to the
            // object but not saved here.
            if (gdsEmd.PccBans.Length > 0)
                await gdsEmd.SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);//Не сохранять дочерние объекты, потому что надо сохранить только сами GdsEmd
            return emdResult;
        }
    }
}
