/*
 * Loads a GDS booking by trying a list of candidate PCCs in turn, reusing or opening a GDS session
 * for each and delegating the actual read to OnFillBookingAsync. A per-PNR token on the data
 * context blocks a nested read of the same PNR until the outer one finishes. When the shared
 * session is locked by another PNR, the work runs in a copied context that is disposed at the end.
 * Errors from each PCC are collected and, after the loop, become a thrown fatal error, a postpone
 * result, or a plain result carrying the joined messages.
 */
namespace EVDEFEN.Travel.DataFabric;

using Guard;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NodaTime;
using QuikGraph;
using QuikGraph.Algorithms;
using Serilog;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Settings;
using BrivoLio.Tools;
using BelbeRix;
using BelbeRix.SerilogClasses;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Air;
using EVDEFEN.Travel.DataFabric.Core.Accounting;
using EVDEFEN.Travel.DataFabric.Core.Core.Security;
using EVDEFEN.Travel.DataFabric.Core.Geo;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Settings;
using EVDEFEN.Travel.DataFabric.Sirena;
using EVDEFEN.Travel.DataFabric.Tools;
using Environment = System.Environment;

public abstract partial class GdsBackendBase : BackendBase, IGdsBackendBase
{
    /// <summary>
    /// Fill GDS booking
    /// </summary>
    /// <param name="context"></param>
    /// <param name="gdsBooking">Booking to fill</param>
    /// <param name="cancellationToken">Cancellation token</param>
    /// <returns>FillDataResult</returns>
    /// <exception cref="EVDEFEN.Processor.FatalFunctionCallException">Fatal error while calling @process</exception>
    public virtual async Task<FillDataResult> FillBookingAsync(DataContext context, GdsBooking gdsBooking, CancellationToken cancellationToken = default)
    {
      // The token is keyed by PNR, so reads of different PNRs in one context can overlap, but a
      // nested read of the same PNR hits the check below.
      var tokenKey = "FillBookingAsync_" + gdsBooking.PNR;
      if (context.HasToken(tokenKey))
      {
        Logger.Fatal("Retrying to read PNR {Pnr} from the GDS while the previous reading in this data context is not finished yet. Call loop issue. Context: {BusinessContexts}", gdsBooking.PNR, context.BusinessContextsToString);
        throw new ApplicationException("Retrying to read PNR " + gdsBooking.PNR + " from the GDS while the previous reading in this data context is not finished yet. Call loop issue. Please report the problem to the developers. Context: " + context.BusinessContextsToString);
      }
      // The token is removed in the outermost finally, so every exit path after this point
      // releases it; the throw above happens before it is added and leaves the outer caller's
      // token in place.
      context.AddToken(tokenKey, false);
      try
      {
      CallDataContext.GdsSessionAAA = gdsBooking.PNR;
      // A purged booking is not read unless the context forces a read or asks for fresh data if
      // necessary; otherwise its sync state is set to Purged and the read stops here.
      if (gdsBooking.IsPurged(context) && !context.IsForcedRead() && !context.BackendHints.HasFlag(BackendHintEnum.FreshDataIfNecessary))
      {
        Logger.Debug("FillBookingAsync: Booking {Pnr} is purged ({PurgeDate} UTC).\nAsked for {BookingId}\ncontext.BackendHints={BackendHints}",
          gdsBooking.PNR, gdsBooking.GetPurgeDate()?.ToSmartString(), gdsBooking.Id, context.BackendHints);
        var ermsg = $"Booking {gdsBooking.PNR} is purged ({gdsBooking.GetPurgeDate()?.ToSmartString()} UTC).";
        await gdsBooking.SetSyncResultAsync(context, SyncStateEnum.Purged, ermsg, cancellationToken).ConfigureAwait(false);
        return new FillDataResult(FillDataResultStatusEnum.Purged, ermsg);
      }

      var gdsRestriction = context.GetGdsRestriction(gdsBooking.PNR, GdsType);
      var possiblePccToOpen = await GetPccListAsync(context, gdsRestriction, gdsBooking.HomePCC, gdsBooking.OpenPcc, cancellationToken).ConfigureAwait(false);
      Logger.Debug("FillBookingAsync: possiblePccsToOpen:{PossiblePccToOpen}\ncontext.GdsRestrictions: {@GdsRestrictions}", possiblePccToOpen, context.GdsRestrictions);
      // With no PCC to try, the method returns without touching any GDS session.
      if (possiblePccToOpen.Length == 0)
      {
        return new FillDataResult(true, $"The system does not have information about the choice of {GdsSession.PccName(GdsType)}" +
          $" to access the reservation {gdsBooking.Id}.");
      }

      var errors = new List<string>();
        PostponeNeededException? postponeToReturn = null;
        Exception? fatalErrorToReturn = null;
        FillDataResult? result = null;
        // The requested parts start from the context defaults, are replaced by the fresh-data set
        // when fresh data is wanted, and are then always filtered against the context.
        GdsBookingPartEnum requestedGdsRequestParts = GdsBookingPartEnumHelper.GetGdsRequestParts(context, GdsBookingPartEnum.Undefined);
        if (context.UseFreshData())
        {
          requestedGdsRequestParts = GdsBookingPartEnumHelper.GetGdsRequestPartsForFreshData(context);
        }
        requestedGdsRequestParts = GdsBookingPartEnumHelper.FilterGdsRequestParts(requestedGdsRequestParts, context);
        int i = 0;
        var session = context
                        .GetObjects<GdsSession>()
                        .FirstOrDefault(x => x.GDSType == GdsType);
        // Если сессия есть, но занята, то делаем копию контекста для выполнения работы
        DataContext? workingContext = null;
        // A session locked on a different PNR must not be disturbed, so a copied context is used.
        // Its DoNotTransferTask hint also makes the lock step below skip SetSessionLockAsync.
        if (session != null && session.PNRLock != null && session.PNRLock != gdsBooking.PNR)
        {
          workingContext = new DataContext(context, true, false, null, null);
          workingContext.BackendHints |= BackendHintEnum.DoNotTransferTask;
        }
        var wc = workingContext ?? context;
        // The flag is true when GdsAccessDenied is not already ignored in the working context; in
        // that case GdsAccessFrozen is ignored for the whole loop, and the finally below cancels
        // that ignore.
        var isProblemIgnored = !wc.IsProblemIgnored(ProblemTypeEnum.GdsAccessDenied);
        if (isProblemIgnored) wc.IgnoreProblem(ProblemTypeEnum.GdsAccessFrozen);
      try
      {
        while (i < possiblePccToOpen.Length)
        {
            var workPcc = possiblePccToOpen[i];

            // Reset on every PCC, so only a postpone raised while trying the last attempted PCC is
            // returned.
            postponeToReturn = null;
            Logger.Debug("FillBookingAsync: trying {Pcc}", workPcc);
            // A session already in the target PCC is preferred, which avoids a PCC switch;
            // otherwise any session of this GDS type with no PNR lock is taken.
            session = wc.GetObjects<GdsSession>().FirstOrDefault(x => x.GDSType == GdsType && x.CurrentPCC == workPcc) ??
                      wc.GetObjects<GdsSession>().FirstOrDefault(x => x.GDSType == GdsType && x.PNRLock == null);
            // A closed session is disposed and removed from the context so that a fresh one is
            // opened below.
            if (session?.IsClosed ?? false)
            {
              await session.DisposeAsync(wc).ConfigureAwait(false);
              wc.Remove(session);
              session = null;
            }

            if (session == null)
            {
              var openResult = await GdsSession
                                       .GetOrCreateOpenedSessionAsync(wc, GdsType, workPcc, cancellationToken, 60000, null)
                                       .ConfigureAwait(false);
              if (!openResult.Ok)
              {
                var error = openResult.Error?.ErrorMsg;
                // When Error is null the lifted comparison is still true, so a postpone is built
                // with the DefaultPostponeDelay minutes fallback; only an explicit zero delay
                // skips the postpone.
                if (openResult.Error?.PostponeDelay != TimeSpan.Zero)
                {
                  postponeToReturn = new PostponeNeededException(nameof(GdsBackendBase), 
                      openResult.Error?.ErrorMsg, 
                      DateTime.UtcNow.Add(openResult.Error?.PostponeDelay ?? TimeSpan.FromMinutes(GDSCommonSettings.DefaultPostponeDelay)))
                  { PostponeToFatalStopInterval = openResult.Error?.PostponeToFatalStopInterval };
                }

                Logger.Debug("FillBookingAsync: Cannot create session: {Error}", error);
                error = $"Cannot open {GdsType} session in {workPcc}:" + error;
                errors.Add(error);
                i++;
                continue;
              }

              session = openResult.Session;
            }

            // The PNR lock is taken only when cache use is not restricted and the task may be
            // transferred; a restricted or copied context reads without locking.
            if (!wc.CacheUse.HasFlag(CacheUseHint.Restrict) && !wc.BackendHints.HasFlag(BackendHintEnum.DoNotTransferTask))
            {
              try
              {
                await session.SetSessionLockAsync(wc, gdsBooking.PNR, 45000, cancellationToken).ConfigureAwait(false);
              }
              catch (TimeoutException tex)
              {
                Logger.Debug(tex, "FillBookingAsync: Set session lock on {Pnr}. {Error}", gdsBooking.PNR, session.LastCommandError ?? "Cannot set lock on PNR");
                return new FillDataResult(new PostponeNeededException("FillBooking", "Timeout", DateTime.UtcNow.AddMinutes(2))
                  {
                    PostponeToFatalStopInterval = TimeSpan.FromMinutes(DaemonsSettings.MaximumProcessorDaemonWorkerTime+2)
                  }, 
                  $"Cannot set lock on PNR. {session.LastCommandError}");
              }
              catch (OperationCanceledException)
              {
                Logger.Debug("FillBookingAsync: Cancelled");
                throw;
              }
              catch (Exception pex)
              {
                Logger.Debug(pex, "FillBookingAsync: Set session lock on {Pnr}. {Error}", gdsBooking.PNR, session.LastCommandError ?? "Cannot set lock on PNR");
                return new FillDataResult(FillDataResultStatusEnum.Error, $"Cannot set lock on PNR. {session.LastCommandError ?? pex.Message}");
              }
            }

            // Stays false on every path except the successful return, so the finally clears the
            // session data after each failed, switched-away or restarted attempt.
            bool ok = false;
            try
            {
              try
              {
                  if (session.CurrentPCC != workPcc)
                  {
                    var switchResult = await session
                                             .SwitchPccAsync(wc, workPcc, cancellationToken)
                                             .ConfigureAwait(false);

                    if (!switchResult)
                    {
                      Logger.Debug("FillBookingAsync: Cannot switch to {Pcc}. {Error}", workPcc, session.LastCommandError);
                      var error = $"Cannot switch {GdsType} session to {workPcc}: {session.LastCommand}";
                      errors.Add(error);
                      // The index is advanced before continue because continue skips the increment
                      // at the end of the loop body; the finally still clears the session data.
                      i++;
                      continue;
                    }
                  }

                  result = await OnFillBookingAsync(wc, gdsBooking, session, cancellationToken, requestedGdsRequestParts).ConfigureAwait(false); // <<== загружаем PNR - это основная работа тут

                  if (result?.FilledObject != null && result.Status == FillDataResultStatusEnum.Ok)
                  {
                    var fob = result.FilledObject;
                    // A filled object of the wrong type is thrown as BreakProcessingException and
                    // caught by the handler below, like any other read error for this PCC.
                    if (fob is not GdsBooking filledBooking)
                      throw new BreakProcessingException(nameof(FillBookingAsync), 
                                                         $"Returned value is of type {result.FilledObject.GetType().Name} but not GdsBooking");
                    filledBooking.OpenPcc = workPcc;
                    gdsBooking.OpenPcc = workPcc;
                    // Even after a successful read, the booking's real HomePCC may call for
                    // another PCC. A null list accepts the result, an empty list returns the
                    // no-information result, and a non-empty list restarts the loop.
                    var reopenList = GetPccListForReopen(gdsRestriction, filledBooking.HomePCC, workPcc, possiblePccToOpen);
                    if (reopenList?.Length == 0)
                    {
                      return new FillDataResult(true, $"The system does not have information about the choice of {GdsSession.PccName(GdsType)}" +
                        $" to access the reservation {filledBooking.Id}.");
                    }
                    if ((reopenList?.Length??0) > 0)
                    {
                      // The index is set to 0 and continue skips the increment, so the new list is
                      // tried from its first entry.
                      i = 0;
                      possiblePccToOpen = reopenList!;
                      Logger.Debug("FillBookingAsync: Return to required PCC. Choose from {@RequiredPccs}", possiblePccToOpen);
                      continue;
                    }

                    ok = true;
                    return result;
                  }

                  // A purged status from the read stops trying further PCCs.
                  if (result?.Status.HasFlag(FillDataResultStatusEnum.Purged) ?? false)
                  {
                    errors.Add($"Error on reading PNR in {workPcc}: {result.ErrorMessage}");
                    break;
                  }

                  // The configured break errors are matched as substrings of the error message;
                  // any match ends the PCC loop.
                  if (BreakBookingPccCycleErrors.Any(q => result?.ErrorMessage?.Contains(q) ?? false))
                  {
                    Logger.Debug("BreakBookingPccCycleErrors processing");
                    errors.Add($"Error on reading PNR in {workPcc}: {result?.ErrorMessage}");
                    break;
                  }

                  if (!string.IsNullOrWhiteSpace(result?.ErrorMessage)) errors.Add($"Error on reading PNR in {workPcc}: {result.ErrorMessage}");
              }
              catch (BreakProcessingException bpex)
              {
                Logger.Warning(bpex, "FillBookingAsync: Reading in {Pcc}", possiblePccToOpen[i]);
                errors.Add($"Error on reading PNR in {possiblePccToOpen[i]}: {bpex.Message}");
                if (BreakBookingPccCycleErrors.Any(q => bpex.Message?.Contains(q) ?? false)) break;
              }
              catch (NoBookingException nbex)
              {
                Logger.Warning(nbex, "FillBookingAsync: Reading in {Pcc}", possiblePccToOpen[i]);
                errors.Add($"Error on reading PNR in {possiblePccToOpen[i]}: {nbex.Message}");
                // The NoBooking state is written to the caller's context, not the working copy,
                // and no other PCC is tried.
                await gdsBooking.SetSyncResultAsync(context, SyncStateEnum.NoBooking, nbex.Message, cancellationToken).ConfigureAwait(false);
                break;
              }
              catch (FatalFunctionCallException fex)
              {
                Logger.Warning(fex, "FillBookingAsync: Reading in {Pcc} with required {RequiredPcc}", possiblePccToOpen[i], gdsRestriction?.RequiredPcc);
                // Kept even if later PCCs are tried; unless a later PCC succeeds, it makes the
                // method throw after the loop.
                fatalErrorToReturn = fex;
                errors.Add($"Error on reading PNR in {possiblePccToOpen[i]}: {fex.Message}");
                // Frozen access is rethrown after the booking's sync state is set to Error; the
                // outer finally blocks still restore the ignored problem and release the token.
                if (fex.IsGdsAccessFrozen)
                {
                  await gdsBooking.SetSyncResultAsync(context, SyncStateEnum.Error, fex.Message, cancellationToken).ConfigureAwait(false);
                  throw;
                }
                if (BreakBookingPccCycleErrors.Any(q => fex.Message?.Contains(q) ?? false)) break;
              }
              catch (PostponeNeededException pex)
              {
                Logger.Warning(pex, "FillBookingAsync: Reading in {Pcc} with required {RequiredPcc}", possiblePccToOpen[i], gdsRestriction?.RequiredPcc);
                errors.Add($"Error on reading PNR in {possiblePccToOpen[i]}: {pex.Message}");
                postponeToReturn = pex;
                // Frozen access here stops the loop but keeps the postpone, so the method returns
                // a postpone result unless a fatal error was recorded earlier.
                if (pex.IsGdsAccessFrozen)
                {
                  await gdsBooking.SetSyncResultAsync(context, SyncStateEnum.Error, pex.Message, cancellationToken).ConfigureAwait(false);
                  break;
                }
                if (BreakBookingPccCycleErrors.Any(q => pex.Message?.Contains(q) ?? false))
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
              catch (Exception ex)
              {
                var error = $"Error on reading PNR in {possiblePccToOpen[i]}: {ex.Message}";
                Logger.Warning(ex, "FillBookingAsync: Reading in {Pcc}", possiblePccToOpen[i]);
                errors.Add(error);
                if (BreakBookingPccCycleErrors.Any(q => ex.Message?.Contains(q) ?? false)) break;
              }
            }
            finally
            {
              // Clearing runs on continue, break, return and exceptions alike, except after the
              // successful return that sets ok.
              if (!ok) await session.ClearDataAsync(wc).ConfigureAwait(false);
            }
            i++;
        }

        // A fatal error from any attempt takes precedence over a postpone, and its message carries
        // every collected error, one per line.
        if (fatalErrorToReturn != null) throw new FatalFunctionCallException(Name, string.Join("\n", errors));

        return postponeToReturn != null
            ? new FillDataResult(postponeToReturn, string.Join("\n", errors))
            : new FillDataResult(true, string.Join("\n", errors));
      }
      finally
      {
        if (isProblemIgnored) wc.CancelProblemIgnore(ProblemTypeEnum.GdsAccessFrozen);
        // Only the copied context is disposed here; the caller's context stays alive.
        if (workingContext != null) await workingContext.DisposeAsync().ConfigureAwait(false);
      }
    }
    finally
    {
      context.RemoveToken(tokenKey);
    }
  }
}
