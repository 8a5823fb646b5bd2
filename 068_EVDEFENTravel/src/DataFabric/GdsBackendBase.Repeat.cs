/*
 * Reads a GDS booking (PNR) by trying a list of candidate PCCs one by one. For each PCC it finds
 * or opens a GDS session, locks the session on the PNR, switches it to that PCC and hands the
 * actual read to OnFillBookingAsync. A per-PNR token on the data context rejects a nested read of
 * the same PNR. A child context is used when the existing session is already locked on a different
 * PNR. Errors from each attempt are collected; certain outcomes end the loop early, and the rest
 * move on to the next PCC. After the loop, the collected errors become, in order of precedence, a
 * rethrown fatal exception, a postpone result, or a result built with the flag true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Binding.Exceptions;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.LocalCache;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Concurrent;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Filters;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    public abstract partial class GdsBackendBase : BackendBase, IGdsBackendBase
    {
        /// <summary>
        /// gdsBooking must not be null, since its PNR is read before any check. A result is
        /// returned for purged bookings, an empty PCC list, lock failures, a successful read or
        /// exhausted PCCs; frozen GDS access and some break-cycle errors leave as exceptions
        /// instead.
        /// </summary>
        public async Task<FillDataResult> FillBookingAsync(DataContext context, GdsBooking gdsBooking, CancellationToken cancellationToken)
        {
            // The token is keyed by PNR, so different PNRs can be read in the same context while
            // re-entry for the same PNR is caught.
            string tokenName = $"FillBookingAsync_{gdsBooking.PNR}";
            if (context.HasToken(tokenName))
            {
                // Throwing here, rather than waiting, stops a call chain that would otherwise
                // re-enter the same read without end.
                Logger.Fatal("Retrying to read PNR {Pnr} from the GDS while the previous reading in this data context is not finished yet. Call loop issue. Context: {BusinessContexts}", gdsBooking.PNR, context.BusinessContextsToString);
                throw new ApplicationException("Retrying to read PNR " + gdsBooking.PNR + " from the GDS while the previous reading in this data context is not finished yet. Call loop issue. Please report the problem to the developers. Context: " + context.BusinessContextsToString);
            }
            // The matching RemoveToken sits in the outermost finally, so the token is cleared on
            // every exit path, including exceptions.
            context.AddToken(tokenName);
            try
            {
                CallDataContext.GdsSessionAAA = gdsBooking.PNR;
                // Purged bookings are not read from the GDS unless a forced read or the ReadPurged
                // hint is set; no session is opened on this path.
                if (gdsBooking.IsPurged(context) && !context.IsForcedRead() && (context.BackendHints & BackendHintEnum.ReadPurged) != BackendHintEnum.ReadPurged)
                {
                    Logger.Debug("FillBookingAsync: Booking {Pnr} is purged ({PurgeDate} UTC).\nAsked for {BookingId}\ncontext.BackendHints={BackendHints}", gdsBooking.PNR, gdsBooking.GetPurgeDate()?.ToSmartString(),
                        gdsBooking.Id, context.BackendHints);
                    string infoText = $"Booking {gdsBooking.PNR} is purged ({gdsBooking.GetPurgeDate()?.ToSmartString()} UTC).";
                    await gdsBooking.SetSyncResultAsync(context, SyncStateEnum.SyncedAndDeleted, infoText, cancellationToken);
                    return new FillDataResult(FillDataResultStatusEnum.Deleted, infoText);
                }

                var gdsRestriction = context.GetGdsRestriction(gdsBooking.PNR, GdsType);
                // The candidates come from the context's restriction for this PNR, the booking's
                // home PCC and the PCC it was last opened in.
                var possiblePccsToOpen = await GetPccListAsync(
                    context,
                    gdsRestriction,
                    gdsBooking.HomePCC,
                    gdsBooking.OpenPcc,
                    cancellationToken);
                Logger.Debug("FillBookingAsync: possiblePccsToOpen:{PossiblePccToOpen}\ncontext.GdsRestrictions: {@GdsRestrictions}", possiblePccsToOpen, context.GdsRestrictions);

                // With no candidate PCC the method gives up at once, before touching any session.
                if (possiblePccsToOpen.Length == 0)
                {
                    return new FillDataResult(true, $"The system does not have information about the choice of {GdsSession.PccName(GdsType)} to access the reservation {gdsBooking.Id}.");
                }

                var errors = new List<string>();
                PostponeNeededException postponeException = null;
                FatalFunctionCallException fatalException = null;
                GdsSessionCreationResult createSessionResult;
                // The default parts are replaced entirely when fresh data is requested, and the
                // result is filtered in both cases.
                GdsBookingPartEnum[] gdsRequestParts = GdsBookingPartEnumHelper.GetGdsRequestParts(context);
                if (context.UseFreshData())
                {
                    gdsRequestParts = GdsBookingPartEnumHelper.GetGdsRequestPartsForFreshData(context);
                }

                gdsRequestParts = GdsBookingPartEnumHelper.FilterGdsRequestParts(gdsRequestParts, context);

                // A plain index is used rather than a for loop because the candidate array can be
                // replaced and the index reset to 0 when the booking must be re-read in a required
                // PCC.
                var i = 0;
                var session = context.GetObjects<GdsSession>().FirstOrDefault(x => x.GDSType == GdsType);
                DataContext pccOpenContext = null;
                // When the context's session for this GDS is locked on another PNR, a child
                // context carrying ByPassLockBooking is used. That hint later skips the lock step,
                // and the child context is disposed in the inner finally.
                if (session?.PNRLock != null && session.PNRLock != gdsBooking.PNR)
                {
                    pccOpenContext = new DataContext(context, ignoreBusinessContext: true);
                    pccOpenContext.BackendHints |= BackendHintEnum.ByPassLockBooking;
                }

                var ctx = pccOpenContext ?? context;
                // The flag is true only when UnknownApplicationError is not already ignored. In
                // that case Undefined problems are ignored during the loop, and only this method's
                // own ignore is cancelled afterwards.
                var ignoreProblems = !ctx.IsProblemIgnored(ProblemTypeEnum.UnknownApplicationError);
                if (ignoreProblems) ctx.IgnoreProblem(ProblemTypeEnum.Undefined);
                try
                {
                    while (i < possiblePccsToOpen.Length)
                    {
                        // Cleared on each attempt, so the final postpone result reflects only the
                        // last PCC tried. For example, if PCC A postpones and PCC B then fails
                        // without postponing, the method returns the flag-true result, not a
                        // postpone.
                        postponeException = null;
                        var workPcc = possiblePccsToOpen[i];
                        Logger.Debug("FillBookingAsync: trying {Pcc}", workPcc);
                        // The code prefers a session already sitting in this PCC and falls back to
                        // any session of this GDS with no PNR lock.
                        session = ctx.GetObjects<GdsSession>().FirstOrDefault(x => x.GDSType == GdsType && x.CurrentPCC == workPcc) ?? ctx.GetObjects<GdsSession>().FirstOrDefault(x => x.GDSType == GdsType && x.PNRLock == null);
                        // A closed session is disposed and removed so that a new one is created
                        // below.
                        if (session?.IsClosed == true)
                        {
                            await session.DisposeAsync(ctx).ConfigureAwait(false);
                            ctx.Remove(session);
                            session = null;
                        }

                        if (session == null)
                        {
                            createSessionResult = await GdsSession.GetOrCreateOpenedSessionAsync(ctx, GdsType, workPcc, cancellationToken).ConfigureAwait(false);
                            if (!createSessionResult.Ok)
                            {
                                var error = createSessionResult.Error?.ErrorMsg;
                                // If Error itself is null, the comparison is null against zero and
                                // still passes. The postpone then uses the default delay of
                                // DefaultPostponeDelay minutes.
                                if (createSessionResult.Error?.PostponeDelay != TimeSpan.Zero)
                                {
                                    postponeException = new PostponeNeededException("GdsBackendBase", createSessionResult.Error?.ErrorMsg,
                                        DateTime.UtcNow.Add(createSessionResult.Error?.PostponeDelay ?? TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay)))
                                    {
                                        PostponeToFatalStopInterval = createSessionResult.Error?.PostponeToFatalStopInterval
                                    };
                                }

                                Logger.Debug("FillBookingAsync: Cannot create session: {Error}", error);
                                error = $"Cannot open {GdsType} session in {workPcc}:" + error;
                                errors.Add(error);
                                // A session that cannot be opened counts as a failed PCC, and the
                                // loop moves on to the next candidate.
                                i++;
                                continue;
                            }

                            session = createSessionResult.Session;
                        }

                        // Locking is skipped for cache-only reads and when the child context
                        // bypasses the lock.
                        if (!ctx.CacheUse.HasFlag(CacheUseHint.ReadCacheOnly) && !ctx.BackendHints.HasFlag(BackendHintEnum.ByPassLockBooking))
                        {
                            try
                            {
                                await session.SetSessionLockAsync(ctx, gdsBooking.PNR, cancellationToken: cancellationToken).ConfigureAwait(false);
                            }
                            catch (TimeoutException ex)
                            {
                                Logger.Debug(ex, "FillBookingAsync: Set session lock on {Pnr}. {Error}", gdsBooking.PNR, session.LastCommandError ?? "Cannot set lock on PNR");
                                // A lock timeout ends the whole method with a postpone two minutes
                                // out, without trying other PCCs. The fatal stop interval is the
                                // daemon worker limit plus two minutes; for example, a limit of 10
                                // gives 12.
                                return new FillDataResult(
                                    new PostponeNeededException("FillBooking", "Timeout", DateTime.UtcNow.AddMinutes(2))
                                    {
                                        PostponeToFatalStopInterval = TimeSpan.FromMinutes(DaemonsSettings.MaximumProcessorDaemonWorkerTime + 2)
                                    }, "Cannot set lock on PNR. " + session.LastCommandError);
                            }
                            catch (OperationCanceledException)
                            {
                                Logger.Debug("FillBookingAsync: Cancelled");
                                throw;
                            }
                            catch (Exception ex)
                            {
                                Logger.Debug(ex, "FillBookingAsync: Set session lock on {Pnr}. {Error}", gdsBooking.PNR, session.LastCommandError ?? "Cannot set lock on PNR");
                                // Any other lock failure also returns at once, as a soft error,
                                // with the GDS's last command error preferred over the exception
                                // text.
                                return new FillDataResult(FillDataResultStatusEnum.SoftError, "Cannot set lock on PNR. " + (session.LastCommandError ?? ex.Message));
                            }
                        }

                        // Controls the finally below: the session's data is cleared after every
                        // attempt that does not return a filled result, including the
                        // switch-failure and required-PCC continues.
                        var firstReadingPassed = false;
                        try
                        {
                            if (session.CurrentPCC != workPcc)
                            {
                                // The switch asks for no booking parts and ignores write
                                // permission, because only a read follows.
                                var switchResult = await session.SwitchPccAsync(ctx, workPcc, cancellationToken, requiredParts: GdsBookingPartEnum.None, ignoreWritePermission: true).ConfigureAwait(false);
                                if (!switchResult)
                                {
                                    Logger.Debug("FillBookingAsync: Cannot switch to {Pcc}. {Error}", workPcc, session.LastCommandError);
                                    var error = $"Cannot switch {GdsType} session to {workPcc}: {session.LastCommand}";
                                    errors.Add(error);
                                    i++;
                                    continue;
                                }
                            }

                            var fillResult = await OnFillBookingAsync(ctx, gdsBooking, session, cancellationToken, gdsRequestParts).ConfigureAwait(false);
                            // A read counts as successful only when an object was filled and no
                            // status was set.
                            if (fillResult?.FilledObject != null && fillResult.Status == FillDataResultStatusEnum.Undefined)
                            {
                                if (fillResult.FilledObject is GdsBooking filledGdsBooking)
                                {
                                    if (string.IsNullOrWhiteSpace(filledGdsBooking.OpenPcc))
                                        filledGdsBooking.OpenPcc = workPcc;
                                    gdsBooking.OpenPcc = workPcc;
                                    // The restriction re-check uses the freshly read data, because
                                    // the booking's home PCC may only now be known.
                                    if (gdsRestriction != null && (!string.IsNullOrWhiteSpace(gdsRestriction.RequiredPcc) || gdsRestriction.AlternativeProcessingPccs?.Length > 0))
                                    {
                                        var requiredPccs = new List<string>();
                                        if (!string.IsNullOrWhiteSpace(gdsRestriction.RequiredPcc))
                                        {
                                            // The value OBJECTPCC stands for the booking's own
                                            // home PCC.
                                            requiredPccs.Add(gdsRestriction.RequiredPcc == "OBJECTPCC"
                                                ? filledGdsBooking.HomePCC
                                                : gdsRestriction.RequiredPcc);
                                        }

                                        if (gdsRestriction.PossibleSwitchToObjectPcc)
                                        {
                                            requiredPccs.Add(filledGdsBooking.HomePCC);
                                        }

                                        if (gdsRestriction.AlternativeProcessingPccs?.Length > 0)
                                        {
                                            requiredPccs.AddRange(gdsRestriction.AlternativeProcessingPccs);
                                        }

                                        // If the PCC just used is not among the required ones, the
                                        // loop restarts over the required list. For example, with
                                        // RequiredPcc OBJECTPCC, a home PCC of X1 and a read done
                                        // in Y2, the list becomes [X1] and i is reset to 0. The
                                        // retry then runs in X1, which matches, so it returns.
                                        if (requiredPccs.All(x => x != workPcc))
                                        {
                                            i = 0;
                                            // OfType drops null entries, such as a missing home
                                            // PCC, and Distinct removes repeats.
                                            possiblePccsToOpen = requiredPccs.OfType<string>().Distinct().ToArray();
                                            Logger.Debug("FillGdsTicketAsync: Return to required PCC. Choose from {@RequiredPccs}", possiblePccsToOpen);
                                            continue;
                                        }
                                    }
                                }

                                firstReadingPassed = true;
                                return fillResult;
                            }
                            // A Deleted status means further PCCs cannot help, so the loop stops.
                            if (fillResult?.Status.HasFlag(FillDataResultStatusEnum.Deleted) == true)
                            {
                                errors.Add("Error on reading PNR in " + workPcc + ": " + fillResult.ErrorMessage);
                                break;
                            }
                            else if (BreakBookingPccCycleErrors.Any(x => fillResult?.ErrorMessage?.Contains(x) == true))
                            {
                                Logger.Debug("BreakBookingPccCycleErrors processing");
                                errors.Add("Error on reading PNR in " + workPcc + ": " + fillResult?.ErrorMessage);
                                break;
                            }
                            else if (!string.IsNullOrWhiteSpace(fillResult?.ErrorMessage)) errors.Add("Error on reading PNR in " + workPcc + ": " + fillResult.ErrorMessage);
                        }
                        catch (BreakProcessingException e)
                        {
                            Logger.Warning(e, "FillBookingAsync: Reading in {Pcc}", workPcc);
                            errors.Add("Error on reading PNR in " + workPcc + ": " + e.Message);

                            if (BreakBookingPccCycleErrors.Any(x => e.Message.Contains(x)))
                                break;
                        }
                        catch (NoBookingException e)
                        {
                            Logger.Warning(e, "FillBookingAsync: Reading in {Pcc}", workPcc);
                            errors.Add("Error on reading PNR in " + workPcc + ": " + e.Message);

                            // A missing booking is recorded on the caller's context, not the child
                            // one, and the PCC loop stops.
                            await gdsBooking.SetSyncResultAsync(context, SyncStateEnum.SyncedButMissing, e.Message, cancellationToken);
                            break;
                        }
                        catch (FatalFunctionCallException e)
                        {
                            Logger.Warning(e, "FillBookingAsync: Reading in {Pcc} with required {RequiredPcc}", workPcc, gdsRestriction?.RequiredPcc);
                            // The exception is remembered so that, after the loop, one fatal
                            // exception carrying all collected errors is thrown.
                            fatalException = e;
                            errors.Add("Error on reading PNR in " + workPcc + ": " + e.Message);
                            // Frozen GDS access is recorded as a sync error and rethrown at once,
                            // skipping the remaining PCCs.
                            if (e.IsGdsAccessFrozen)
                            {
                                await gdsBooking.SetSyncResultAsync(context, SyncStateEnum.SyncedWithError, e.Message, cancellationToken);
                                throw;
                            }

                            if (BreakBookingPccCycleErrors.Any(x => e.Message.Contains(x)))
                                break;
                        }
                        catch (PostponeNeededException e)
                        {
                            Logger.Warning(e, "FillBookingAsync: Reading in {Pcc} with required {RequiredPcc}", workPcc, gdsRestriction?.RequiredPcc);
                            errors.Add("Error on reading PNR in " + workPcc + ": " + e.Message);
                            postponeException = e;
                            if (e.IsGdsAccessFrozen)
                            {
                                await gdsBooking.SetSyncResultAsync(context, SyncStateEnum.SyncedWithError, e.Message, cancellationToken);
                                throw;
                            }

                            // Unlike the other handlers, a break-cycle message here rethrows the
                            // postpone exception rather than breaking, so the caller gets the
                            // exception itself.
                            if (BreakBookingPccCycleErrors.Any(x => e.Message.Contains(x)))
                            {
                                Logger.Debug("BreakBookingPccCycleErrors processing after PostponeNeededException");
                                throw;
                            }
                        }
                        catch (OperationCanceledException)
                        {
                            Logger.Debug("FillBookingAsync: Cancelled");
                            throw;
                        }
                        catch (Exception e)
                        {
                            Logger.Warning(e, "FillBookingAsync: Reading in {Pcc}", workPcc);
                            errors.Add("Error on reading PNR in " + workPcc + ": " + e.Message);
                            if (BreakBookingPccCycleErrors.Any(x => e.Message.Contains(x)))
                                break;
                        }
                        finally
                        {
                            if (!firstReadingPassed)
                                await session.ClearDataAsync(ctx);
                        }

                        i++;
                    }

                    // A fatal error from any attempt takes precedence over a postpone from the
                    // last attempt.
                    if (fatalException != null)
                        throw new FatalFunctionCallException(Name, string.Join("\n", errors));
                    if (postponeException != null)
                        return new FillDataResult(postponeException, string.Join("\n", errors));
                    else
                        return new FillDataResult(true, string.Join("\n", errors));
                }
                finally
                {
                    // Ordered before disposal, so the ignore is undone on the context that
                    // received it while it is still alive.
                    if (ignoreProblems) ctx.CancelProblemIgnore(ProblemTypeEnum.Undefined);
                    if (pccOpenContext != null)
                        await pccOpenContext.DisposeAsync();
                }
            }
            finally
            {
                // Runs after every inner cleanup, so a retry for this PNR is only accepted once
                // all sessions and contexts used here are released.
                context.RemoveToken(tokenName);
            }
        }
    }
}
