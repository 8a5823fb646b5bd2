/*
 * Reads an EMD from the GDS by trying candidate PCCs one by one. For each PCC it reuses or opens a
 * session, switches the session to that PCC and hands the read to the backend's OnFillEmdAsync.
 * Each failed attempt adds a message to a shared error list. Some error texts ban the PCC, and
 * others stop the loop and start a second search through split bookings of the EMD's PNR. A
 * success in a PCC that the restriction does not allow restarts the loop over the allowed PCCs,
 * keeping the first result as a fallback. Bans that remain are saved on the EMD at the end.
 */
#nullable enable

using EVDEFEN.Travel.DataFabric.Gds;
using MivoNix.Client;
using MivoNix.Common.DataContracts;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Translate;
using BelbeRix;
using QuikGraph;
using Serilog;
using EVDEFEN.Incidents.StorageLib;
using EVDEFEN.Messaging.Client;
using EVDEFEN.Messaging.Clients;
using EVDEFEN.Messaging.Contracts.DataContracts.FunctionParams;
using EVDEFEN.Messaging.Contracts.DataContracts.FunctionResults;
using EVDEFEN.Incidents.Events;
using MivoNix.Client.Scheduler;
using EVDEFEN.Messaging.Contracts;
using EVDEFEN.Processor;

namespace EVDEFEN.Travel.DataFabric;

public abstract partial class GdsBackendBase : BackendBase, IGdsBackendBase
{
    static protected async Task<FillDataResult?> FillGdsEmdAsync(IDataContext context, IGdsBackendBase gdsBackend, GdsEmd gdsEmd, CancellationToken ct)
    {
        // An EMD that is already finalized is returned as it is, with no GDS access, unless the
        // context forces a read.
        if (context.IsForcedRead() == false && gdsEmd.IsFinalized(context))
        {
            return new FillDataResult(gdsEmd);
        }
        
        // Light Ticketing is detected by the EMD's own flag or by a context token built from "LT:"
        // plus either the ticket number or the EMD number. The EMD is marked NotSupported and
        // never read from the GDS.
        if (gdsEmd.IsLightTicketing == true || context.HasToken("LT:" + gdsEmd.TicketNumber) || context.HasToken("LT:" + gdsEmd.EmdNumber))
        {
            gdsEmd.IsLightTicketing = true;
            await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.NotSupported, "This EMD was issued with Light Ticketing and cannot be read from GDS.", ct).ConfigureAwait(false);
            return new FillDataResult(true, "This EMD was issued with Light Ticketing and cannot be read from GDS.");
        }

        // Holds one message per failed PCC attempt. If no result is obtained, they are joined with
        // newlines into the final error.
        var cannotOpenErrors = new List<string>();

        // The bans are copied with ToList, so PCCs banned or unbanned during the loop reach
        // gdsEmd.PccBans only through the assignment near the end.
        var pccsWhereForbidden = gdsEmd.PccBans.ToList();
        var gdsRest = context.GetGdsRestriction(gdsEmd.Id, gdsBackend.GdsType);

        var possiblePccsToOpen = 
            await gdsBackend.GetPccListAsync(context, gdsRest, gdsEmd.Pcc, gdsEmd.OpenPcc, ct);
        
        Logger.Debug("FillGdsEmdAsync: EMD:{EmdNumber} possiblePccsToOpen:{PossiblePccToOpen}\ncontext.GdsRestrictions: {@GdsRestrictions}",
            gdsEmd.EmdNumber, possiblePccsToOpen, context.GdsRestrictions);
        
        // With no candidate PCCs the method returns early and leaves the sync state untouched.
        if (possiblePccsToOpen.Length == 0)
        {
            return new FillDataResult(true, $"The system does not have information about the choice of {GdsSession.PccName(gdsBackend.GdsType)} to access the EMD {gdsEmd.DisplayEmdNumber}.");
        }

        // The index can go back to 0 when the candidate list is replaced by the allowed PCCs after
        // a read in a PCC outside the restriction.
        int i = 0;
        FillDataResult? emdResult = null;
        // Holds a successful result from a PCC outside the restriction. It is used only if the
        // restarted attempts over the allowed PCCs produce nothing.
        FillDataResult? earlierFilledResult = null;
        // Set when an error text matches RepeatGetTicketFromSplittedBookingErrors. The loop then
        // stops, and the split-booking search after the loop runs.
        var repeatRequired = false;

        while (i < possiblePccsToOpen.Length)
        {
            // Cancellation is only checked between attempts, and the loop exits with a break. The
            // cancelled result is built after the loop.
            if (ct.IsCancellationRequested) break;
            
            var workPcc = possiblePccsToOpen[i];

            var gds = context.GetObjects<GdsSession>().FirstOrDefault(g => g.GDSType == gdsBackend.GdsType);

            DataContext? newContext = null;
            // A session of this GDS type that holds a PNR lock and sits on another PCC must not be
            // switched away. A child context with the NeedCreateNewSession hint is used instead,
            // and the finally block disposes it.
            if (gds is { PNRLock: not null } && gds.CurrentPCC != workPcc)
            {
                newContext = new DataContext(context, true, false);
                newContext.BackendHints |= BackendHintEnum.NeedCreateNewSession;
            }

            if (newContext == null) Logger.Debug( "FillGdsEmdAsync: trying {Pcc} with context {ContextId}", workPcc, context.ContextId);
            else Logger.Debug("FillGdsEmdAsync: trying {Pcc} with new context  {ContextId}", workPcc, newContext.ContextId);
            
            var inContext = newContext ?? context;

            // The flag is true when the caller has not ignored GdsAccessFreezed. NotDefined
            // problems are then ignored on inContext for this attempt only, and the ignore is
            // cancelled in finally.
            var ignoreGdsAccessFreezing = !context.IsProblemIgnored((ProblemTypeEnum) ProblemCodeEnum.GdsAccessFreezed);
            if (ignoreGdsAccessFreezing)
                inContext.IgnoreProblem(ProblemTypeEnum.NotDefined);

            try
            {
                // A banned PCC is skipped and its message recorded. The finally block still runs
                // because continue leaves the try.
                if (pccsWhereForbidden.Any(pccf => pccf == workPcc))
                {
                    cannotOpenErrors.Add(GdsSession.PccName(gdsBackend.GdsType) + " " + workPcc + " is forbidden to read this EMD.");
                    if (i < possiblePccsToOpen.Length - 1)
                        Logger.Debug("FillGdsEmdAsync: {Pcc} is forbidden to read this EMD. Trying another PCC", workPcc);
                    else
                        Logger.Debug("FillGdsEmdAsync: {Pcc} is forbidden to read this EMD", workPcc);
                    i++;
                    continue;
                }

                // An unlocked session already on workPcc is preferred. Otherwise any unlocked
                // session of the backend's GDS type is taken, and it is switched to workPcc below.
                gds = inContext.GetObjects<GdsSession>().FirstOrDefault(gds => (gds.CurrentPCC == workPcc && gds.PNRLock == null))
                      ?? inContext.GetObjects<GdsSession>().FirstOrDefault(gds => (gds.GDSType == gdsBackend.GdsType && gds.PNRLock == null));

                // A closed session is disposed and removed from the context, so that the step
                // below creates a fresh one.
                if (gds?.IsClosed ?? false)
                {
                    await gds.DisposeAsync(inContext).ConfigureAwait(false);
                    inContext.Remove(gds);
                    gds = null;
                }

                if (gds == null)
                {
                    var gdsCreationResult =
                        await GdsSession.GetOrCreateOpenedSessionAsync(inContext, gdsBackend.GdsType, workPcc,
                            ct).ConfigureAwait(false);

                    if (gdsCreationResult.Ok == false)
                    {
                        var error = gdsCreationResult.Error?.ErrorMsg;
                        Logger.Debug("FillGdsEmdAsync: Cannot create session: {Error}", error);
                        error = $"Cannot open {gdsBackend.GdsType} session in {workPcc}:" + error;
                        cannotOpenErrors.Add(error);

                        i++;
                        continue;
                    }

                    gds = gdsCreationResult.Session;
                }

                // The switch is done even for a session that was found on workPcc. If it fails,
                // the session's LastCommandError goes into the message.
                var switched = await gds.SwitchPccAsync(inContext, workPcc, ct);
                if (switched == false)
                {
                    Logger.Debug("FillGdsEmdAsync: Cannot switch to {Pcc}. {Error}", workPcc, gds.LastCommandError);
                    
                    var error = "Cannot switch to " + workPcc + ". " + gds.LastCommandError;
                    cannotOpenErrors.Add(error);

                    i++;
                    continue;
                }

                try
                {
                    emdResult = await gdsBackend.OnFillEmdAsync(inContext, gdsEmd, gds, ct).ConfigureAwait(false);

                    // This branch handles a result that has an error message but no filled object.
                    // A null result, or one with neither part, falls through to the increment at
                    // the end of the try block.
                    if (emdResult?.FilledObject == null && emdResult?.ErrorMessage != null)
                    {
                        cannotOpenErrors.Add("Error on reading EMD in " + workPcc + ": " + emdResult.ErrorMessage);
                        // Error patterns are matched as case-insensitive substrings. A match in
                        // RepeatGetTicketInAnotherPccErrors bans the session's current PCC and
                        // moves on. A match in the split-booking list ends the loop.
                        if (gdsBackend.RepeatGetTicketInAnotherPccErrors.Any(s => emdResult!.ErrorMessage.Contains(s, StringComparison.OrdinalIgnoreCase)))
                            pccsWhereForbidden.Add(gds.CurrentPCC);
                        else if (gdsBackend.RepeatGetTicketFromSplittedBookingErrors.Any(s => emdResult!.ErrorMessage.Contains(s, StringComparison.OrdinalIgnoreCase)))
                        {
                            repeatRequired = true;
                            break;
                        }
                        else
                        {
                            // Errors that match neither list end the whole method when the EMD is
                            // already in NoData state or the session's analyzed error carries the
                            // NoInfoInGds flag. Any other error moves on to the next PCC.
                            if (gdsEmd.SyncState == SyncStateEnum.NoData)
                            {
                                return new FillDataResult(FillDataResultStatusEnum.NoInfoInGds, gdsEmd.LastSyncError ?? "No EMD data."); 
                            }
                            else if (gds.LastAnalyzedError != null && gds.LastAnalyzedError.ErrorResult.HasFlag(AnalyzeErrorResultEnum.NoInfoInGds))
                            {
                                // The EMD is treated as purged from the GDS: the purge date is set
                                // to now and the sync state to NoData with the analyzed error
                                // message.
                                gdsEmd.SetPurgeDate(DateTime.UtcNow);
                                Logger.Debug("FillGdsEmdAsync: Mark EMD {EmdNumber} as purged", gdsEmd.EmdNumber);

                                await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.NoData, gds.LastAnalyzedError?.ErrorMsg, ct);
                                return new FillDataResult(FillDataResultStatusEnum.NoInfoInGds, gds.LastCommandError ?? $"No EMD in {gdsBackend.GdsType}");
                            }
                        }

                        i++;
                        continue;
                    }
                }
                catch (FatalFunctionCallException e)
                {
                    Logger.Warning(e, "FillGdsEmdAsync: Reading in {Pcc} with required {RequiredPcc}", workPcc, gdsRest?.RequiredPcc);

                    cannotOpenErrors.Add("Error on reading EMD in " + workPcc + ": " + e.Message);

                    // Frozen GDS access aborts every remaining PCC: the EMD is set to Error and
                    // the exception is rethrown. The finally block still restores the problem
                    // ignore and disposes the child context.
                    if (e.IsGdsAccessFrozen)
                    {
                        await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Error, e.Message, ct).ConfigureAwait(false);
                        throw;
                    }
                    
                    if (gdsBackend.RepeatGetTicketInAnotherPccErrors.Any(s => e.Message.Contains(s, StringComparison.OrdinalIgnoreCase)))
                        pccsWhereForbidden.Add(gds.CurrentPCC);
                    else if (gdsBackend.RepeatGetTicketFromSplittedBookingErrors.Any(s => e.Message.Contains(s, StringComparison.OrdinalIgnoreCase)))
                    {
                        repeatRequired = true;
                        break;
                    }

                    i++;
                    continue;
                }
                catch (PostponeNeededException e)
                {
                    Logger.Warning(e, "FillGdsEmdAsync: Reading in {Pcc} with required {RequiredPcc}", workPcc, gdsRest?.RequiredPcc);

                    cannotOpenErrors.Add("Error on reading EMD in " + workPcc + ": " + e.Message);

                    // Postpone exceptions are not checked against the ban or split lists. They
                    // either abort on frozen access or move on to the next PCC.
                    if (e.IsGdsAccessFrozen)
                    {
                        await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Error, e.Message, ct).ConfigureAwait(false);
                        throw;
                    }
                    
                    i++;
                    continue;
                }
                catch (OperationCanceledException)
                {
                    // Cancellation is rethrown without changing the EMD's sync state, unlike a
                    // cancellation seen between attempts.
                    Logger.Debug("FillGdsEmdAsync: Cancelled");
                    throw;
                }
                catch (Exception e)
                {
                    Logger.Warning(e, "FillGdsEmdAsync: Reading in {Pcc} with required {RequiredPcc}", workPcc, gdsRest?.RequiredPcc);

                    cannotOpenErrors.Add("Error on reading EMD in " + workPcc + ": " + e.Message);

                    if (gdsBackend.RepeatGetTicketInAnotherPccErrors.Any(s => e.Message.Contains(s, StringComparison.OrdinalIgnoreCase)))
                        pccsWhereForbidden.Add(gds.CurrentPCC);
                    else if (gdsBackend.RepeatGetTicketFromSplittedBookingErrors.Any(s => e.Message.Contains(s, StringComparison.OrdinalIgnoreCase)))
                    {
                        repeatRequired = true;
                        break;
                    }

                    i++;
                    continue;
                }

                if (emdResult?.FilledObject != null)
                {
                    // The filled object replaces gdsEmd, so every later step, including the saved
                    // bans, works on the returned instance. It records where and in which GDS it
                    // was opened.
                    gdsEmd = (GdsEmd) emdResult.FilledObject;
                    gdsEmd.OpenPcc = gds.CurrentPCC;
                    gdsEmd.Gds = gds.GDSType;
                    
                    SetEmdSupplierCode(context, gdsEmd);
                    
                    await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Filled, null, ct);
                    emdResult = new FillDataResult(gdsEmd);

                    // A PCC that read the EMD successfully is removed from the bans, even if it
                    // was banned before this call.
                    pccsWhereForbidden.Remove(gds.CurrentPCC);
                    
                    if (gdsRest != null && (!string.IsNullOrWhiteSpace(gdsRest.RequiredPcc) || gdsRest.AlternativeProcessingPccs is { Length: > 0 }))
                    {
                        var allSettingsAllowed = new List<string>();
                        if (!string.IsNullOrWhiteSpace(gdsRest.RequiredPcc))
                        {
                            // The literal "OBJECTPCC" stands for the EMD's own PCC. For example,
                            // with RequiredPcc "OBJECTPCC", Pcc "AAA" and a success in "BBB", the
                            // allowed list is ["AAA"], so the loop restarts with only "AAA".
                            allSettingsAllowed.Add(gdsRest.RequiredPcc=="OBJECTPCC"? gdsEmd.Pcc : gdsRest.RequiredPcc);
                        }

                        if (gdsRest.PossibleSwitchToObjectPcc)
                        {
                            allSettingsAllowed.Add(gdsEmd.Pcc);
                        }

                        if (gdsRest.AlternativeProcessingPccs is { Length: > 0 })
                        {
                            allSettingsAllowed.AddRange(gdsRest.AlternativeProcessingPccs);
                        }

                        // The previous read is kept aside. If every restarted attempt
                        // fails, that result is still returned.
                        if (allSettingsAllowed.All(s => s != workPcc))
                        {
                            earlierFilledResult = emdResult;
                            i = 0;
                            // OfType drops null entries, such as a missing EMD Pcc, and Distinct
                            // removes repeats, such as a RequiredPcc equal to Pcc. A success in an
                            // allowed PCC on the second pass passes this check and breaks.
                            possiblePccsToOpen = allSettingsAllowed.OfType<string>().Distinct().ToArray();
                            Logger.Debug("FillGdsTicketAsync: Return to required PCC. Choose from {@RequiredPccs}", possiblePccsToOpen);
                            continue;
                        }
                    }

                    // Reached after a success in an allowed PCC, or when no restriction applies.
                    break;
                }

                // Reached when OnFillEmdAsync returned neither a filled object nor an error
                // message.
                i++;
            }
            finally
            {
                if (ignoreGdsAccessFreezing)
                    inContext.CancelProblemIgnore(ProblemTypeEnum.NotDefined);

                if (newContext != null)
                    await newContext.DisposeAsync();
            }
        }

        // A cancelled token returns Cancelled even if a result was already read. Only a Queued EMD
        // is moved to Error.
        if (ct.IsCancellationRequested)
        {
            var errorMsg = "EMD loading is cancelled.";
            if (gdsEmd.SyncState == SyncStateEnum.Queued)
                await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Error, errorMsg, ct);
            return new FillDataResult(FillDataResultStatusEnum.Cancelled, errorMsg);
        }

        // The split search needs a split-pattern error, at least one booking in the context and a
        // PNR on the EMD. The PNR is compared case-insensitively through ToUpper.
        if (repeatRequired && context.GetObjects<GdsBooking>().Any() && !string.IsNullOrWhiteSpace(gdsEmd.Pnr))
        {
            var pnr = gdsEmd.Pnr;
            var pnrInContext = context.GetObjects<GdsBooking>().FirstOrDefault(g => g.PNR.ToUpper() == pnr.ToUpper());
            // The token, EMD number + "viaSplit" + PNR, is added to both contexts so the same EMD
            // and PNR pair is searched through splits only once.
            var token = gdsEmd.EmdNumber + "viaSplit" + pnr;
            // The search runs when the booking is not in the context or when it has split facts.
            if ((pnrInContext is null || pnrInContext.SplitFacts is { Length: > 0 }) && !context.HasToken(token, true))
            {
                await using var tempContext = new DataContext(context, false, false);

                context.AddToken(token);
                tempContext.AddToken(token);

                // Unlike the child context in the loop, these hints replace the inherited ones
                // instead of being added to them.
                tempContext.BackendHints = BackendHintEnum.UserRequestNeedFinal | BackendHintEnum.NeedCreateNewSession | BackendHintEnum.DontLockGdsRestrictions | BackendHintEnum.DontLockObjectsAndLists;
                tempContext.IgnoreProblem(ProblemTypeEnum.NotDefined);
                
                // The session is restricted to the PCC that the context maps to the PNR, or else
                // to the booking's OpenPcc. Both are null when the booking is not in the context.
                tempContext.SetGdsRestriction(gdsBackend.GdsType, context.GetGdsPcc(pnrInContext?.PNR) ?? pnrInContext?.OpenPcc, true);

                var gdsCreationResult =
                    await GdsSession.GetOrCreateOpenedSessionAsync(tempContext, gdsBackend.GdsType, ct:ct).ConfigureAwait(false);

                var gds = gdsCreationResult.Session;
                // Without session data the splits are skipped, and the method falls through to the
                // error result built from the loop's messages.
                if (gds?.SessionData is not null)
                {
                    // A booking missing from the context is loaded by the key PNR@GdsType.
                    pnrInContext ??= ObjectFabric.GetObject<GdsBooking>(pnr + "@" + gdsBackend.GdsType, tempContext, false);
                    var splits = pnrInContext?.SplitFacts ?? [];
                    foreach (var splitFact in splits)
                    {
                        var splitTo = splitFact.SplitTo;
                        if (string.IsNullOrWhiteSpace(splitTo))
                            continue;

                        tempContext.CacheUse = CacheUseHint.DisablePropertyFromCollections;
                        var splitPnr =
                            ObjectFabric.GetObject<GdsBooking>(splitTo + "@" + gdsBackend.GdsType, tempContext,
                                false);
                        if (splitPnr != null)
                        {
                            // The EMD is looked up by number among the split booking's EMDs and
                            // adopted only when it is already Filled.
                            var tempTicket = (await splitPnr.GetEmdsAsync(tempContext, ct).ConfigureAwait(false)).FirstOrDefault(emd => emd.EmdNumber == gdsEmd.EmdNumber);
                            if (tempTicket != null)
                            {
                                if (tempTicket.SyncState == SyncStateEnum.Filled)
                                {
                                    gdsEmd = tempTicket;
                                    emdResult = new FillDataResult(tempTicket);
                                }
                            }
                        }

                        // Otherwise the EMD is read directly in the temporary session. Once a
                        // filled result exists, later splits only load their bookings.
                        if (emdResult?.FilledObject == null)
                        {
                            emdResult = await gdsBackend.OnFillEmdAsync(tempContext, gdsEmd, gds, ct).ConfigureAwait(false);
                            if (emdResult?.FilledObject != null)
                                gdsEmd = (GdsEmd) emdResult.FilledObject;
                        }
                    }
                }
            }
        }

        // The result from an out-of-restriction PCC is used only when neither the restarted
        // attempts nor the split search filled the EMD.
        if (emdResult?.FilledObject == null && earlierFilledResult != null)
            emdResult = earlierFilledResult;

        if (emdResult?.FilledObject == null)
        {
            var errors = string.Join("\n", cannotOpenErrors);
            // Only a Queued EMD is moved to Error, so a NoData or other state set earlier is kept.
            if (gdsEmd.SyncState == SyncStateEnum.Queued)
                await gdsEmd.SetSyncResultAsync(context, SyncStateEnum.Error, errors, ct);
            emdResult = new FillDataResult(FillDataResultStatusEnum.Error, errors);
        }
        
        // Only PCCs with no GdsPcc object in the context stay banned. The EMD is saved without
        // children only when at least one ban remains.
        gdsEmd.PccBans = pccsWhereForbidden.Where(s => GetObjFromContext<GdsPcc>(s, context) == null).ToArray();
        if (gdsEmd.PccBans.Length > 0)
        {
            await gdsEmd.SaveWithoutChildrenAsync(context, ct);
        }

        return emdResult;
    }
}
