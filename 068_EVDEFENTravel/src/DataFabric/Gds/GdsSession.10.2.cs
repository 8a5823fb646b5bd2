/*
 * Switches the office (PCC) of an attached GDS session. It first checks that the session is ready,
 * that the PCC is well formed and that no ban applies. It then clears the working data and asks
 * the GDS-specific OnSwitchPccAsync to do the switch. After that it refreshes the office info and
 * processing time zone, and can reopen the PNR that was in work. Most failures give false with a
 * reason stored through SetLastCommandError, and several fall back to
 * GdsSessionFactory.RecreateGdsSessionAsync at the previous PCC. PccSwitchingInProgress and the
 * FunctionContext's CurrentPcc/SwitchingToPcc describe the switch while it runs and are reset in
 * the finally block.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using LoggedHttp;
using ProtoBuf;
using Serilog;
using SimpleSOAPClient;
using SimpleSOAPClient.Exceptions;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Diagnostic;
using BrivoLio.Logging;
using BrivoLio.Translate;
using EVDEFEN.Guard.Base;
using BelbeRix;
using EVDEFEN.Messaging;
using EVDEFEN.Processor;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric.Gds.Book;
using EVDEFEN.Travel.DataFabric.Gds.Calendar;
using EVDEFEN.Travel.DataFabric.Gds.Errata;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.Infrastructure;
using EVDEFEN.Travel.DataFabric.Gds.Pnr;
using EVDEFEN.Travel.DataFabric.Gds.Pq;
using EVDEFEN.Travel.DataFabric.Gds.PublicDocument;
using EVDEFEN.Travel.DataFabric.Gds.Queue;
using EVDEFEN.Travel.DataFabric.Gds.Requests.Ticketing;
using EVDEFEN.Travel.DataFabric.Gds.Ticket;
using EVDEFEN.Travel.DataFabric.Gds.TimaticClassification;
using EVDEFEN.Travel.Diagnostic;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public abstract partial class GdsSession : IDataContextToken, IExternalSessionDescriptor, IDataContextAsyncDisposable, IAsyncDisposable
    {
        #region PCC Changing

        /// <summary>
        /// Переключение офиса присоединённой сессии
        /// </summary>
        /// <param name="context">Контекст данных, на основании которого проводится переключение офиса (для присоединения новой сессии)</param>
        /// <param name="pcc">Идентификатор нового офиса (PCC для Amadeus, 2133 Gds_frame для Lufthansa)</param>
        /// <param name="ct">токен отмены</param>
        /// <param name="ignoreBan">True если нужно обходить бан на смену офиса</param>
        /// <param name="readBookParts"> type of part should be readed of PNR.</param>
        public virtual async Task<bool> SwitchPccAsync(IDataContext context, string pcc,
            CancellationToken ct, bool ignoreBan = false, bool skipPnrRestore = false,
            IPnrChangeCheckDetector? bookChangeCheck = null,
            GdsBookPart readBookParts = GdsBookPart.MainPart)
        {
            // Resets the last error so that a false result from this call carries only an error
            // set during this call.
            ClearLastCommandError();

            if (!IsReady)
            {
                // The checks run in a fixed order and the first match wins: null session data,
                // terminated, broken, empty conversation id, and otherwise a generic "not ready"
                // text.
                var reason = SessionData == null
                    ? "Session data is null."
                    : _terminated
                        ? "Session is terminated."
                        : _broken
                            ? "Session is broken."
                            : string.IsNullOrEmpty(SessionData.ConversationId)
                                ? "Empty conversation id."
                                : "Session is not ready.";

                SetLastCommandError(nameof(SwitchPccAsync), AnalyzeErrorResult.Error(reason));
                return false;
            }

            // A blank PCC, or one equal to CurrentPCC, skips the whole switch and reaches the
            // final return true. The comparison is made before trimming, so "ABC " against a
            // current "ABC" still enters the switch path.
            if (SessionData != null && CurrentPCC != pcc && !string.IsNullOrWhiteSpace(pcc))
            {
                // Trim removes only leading and trailing spaces, so a PCC with an inner space
                // still reaches CheckPccSyntax with that space.
                if (pcc.IndexOf(' ') >= 0)
                {
                    _logger.Warning("Space in PCC {Pcc}\n{Stack}", pcc, DiagnosticHelper.GetCallStack());
                    pcc = pcc.Trim();
                }

                if (!CheckPccSyntax(pcc))
                {
                    SetLastCommandError(nameof(SwitchPccAsync),
                        AnalyzeErrorResult.Error($"Wrong {PccName(GDSType)}: {pcc}"));
                    return false;
                }

                // With ignoreBan the ban lookup is skipped entirely; otherwise any ban found stops
                // the switch, and the error text gives the ban end time and reason.
                if (!ignoreBan)
                {
                    var ban = await IsSwitchToPccBannedAsync(context, GDSType, pcc, ct).ConfigureAwait(false);
                    if (ban is not null)
                    {
                        SetLastCommandError(nameof(SwitchPccAsync),
                            AnalyzeErrorResult.Error(
                                $"{PccName(GDSType)} change to {pcc} is prohibited until {DateTimeHelper.ToSmartStringUtc(ban.BanEndUtc)} due to {ban.BanReason}."));
                        return false;
                    }
                }

                // When the license carries an inter-license lock, the PNR read after the switch is
                // requested with mandatoryLock set.
                var mandatoryLock = !string.IsNullOrWhiteSpace(SessionLicense.InterLicenseLock);

                // A locked PNR takes priority for restoring; when there is none, the PNR in the
                // AAA area is used instead.
                string? restorePnr = PNRLock;

                // The AAA fallback is skipped only when the context hints carry both the AAA and
                // Temp flags, and one flag alone does not block it.
                if (string.IsNullOrWhiteSpace(restorePnr) && !(context.BackendHints.HasFlag(BackendHintEnum.AAA) &&
                                                               context.BackendHints.HasFlag(BackendHintEnum.Temp)))
                    restorePnr = SessionData.AAA;

                // skipPnrRestore overrides both sources above, so no PNR is reopened and no data
                // clear is triggered on its account.
                if (skipPnrRestore) restorePnr = null;

                string? fromPcc = CurrentPCC;

                // Publishes the current and target PCC on the function context, creating one if it
                // is missing. The finally block later sets CurrentPcc to the resulting PCC and
                // clears SwitchingToPcc.
                if (context.FunctionContext != null)
                {
                    context.FunctionContext.CurrentPcc = CurrentPCC;
                    context.FunctionContext.SwitchingToPcc = pcc;
                }
                else
                {
                    context.FunctionContext = new GdsFunctionContext(GDSType, this, CurrentPCC)
                    {
                        SwitchingToPcc = pcc
                    };
                }

                // Finds the booking in the context whose backend data holds the PNR being
                // restored; it is later passed to ReOpenAsync or to session recreation.
                var restoringBooking = restorePnr != null
                    ? context
                        .GetObjects<GdsBooking>()
                        .FirstOrDefault(booking => booking.BackendData is GdsBookingInfo info &&
                                                   Equals(info.Pnr, restorePnr))
                    : null;

                // A PNR taken only from the AAA area is dropped when no matching booking is in the
                // context, but a PNR from PNRLock is kept even without one.
                if (restoringBooking == null && string.IsNullOrEmpty(PNRLock) && restorePnr != null)
                {
                    restorePnr = null;

                    _logger.Debug("restorePnr = null as no GdsBooking in context");
                }

                // Recreates the session at the given earlier PCC for the given booking, using the
                // context and this session captured here.
                Task RecreateSessionAsync(string? previousPcc, GdsBooking? booking)
                    => GdsSessionFactory.RecreateGdsSessionAsync(context, this, previousPcc, booking);

                PccSwitchingInProgress = true;
                // Set once working data has been cleared, and it makes the finally block empty the
                // AAA. It stays true on the failure returns after a successful OnSwitchPccAsync,
                // and only the success path and the cancellation and not-ready exits reset it.
                bool doPccChange = false;
                try
                {
                    ClearDaemonPqCreationData();

                    _logger.Debug(
                        "Prepare to switch pcc to {Pcc} from {CurrentPcc}. restorePnr: {RestorePnr}. IsAAAFull:{IsAAAFull} PNRLock:{PNRLock}",
                        pcc, fromPcc, restorePnr, IsAAAFull, PNRLock);
                    // Data is cleared only when a PNR is to be restored or the AAA is full.
                    // OnClearDataAsync is tried first and ClearDataAsync is the fallback, and
                    // either success arms the AAA emptying.
                    if (!string.IsNullOrWhiteSpace(restorePnr) || IsAAAFull)
                    {
                        if (await this.OnClearDataAsync(context).ConfigureAwait(false))
                        {
                            doPccChange = true;
                        }
                        else if (await this.ClearDataAsync(context).ConfigureAwait(false))
                        {
                            doPccChange = true;
                        }
                    }

                    // On cancellation the session is terminated and the flag is reset so that
                    // finally does not touch the AAA of a terminated session.
                    if (ct.IsCancellationRequested)
                    {
                        await TerminateAsync(context, true).ConfigureAwait(false);
                        doPccChange = false;
                        return false;
                    }

                    // Clearing data can leave the session unusable, and then the switch is
                    // abandoned before asking the GDS.
                    if (!IsReady)
                    {
                        _logger.Warning("Session is closed after data clear on SwitchPCCAsync");
                        doPccChange = false;
                        return false;
                    }

                    _logger.Debug("Switching pcc to {Pcc} from {CurrentPcc}. restorePnr: {RestorePnr}. IsAAAFull:{IsAAAFull}",
                        pcc, fromPcc, restorePnr, IsAAAFull);

                    // When OnSwitchPccAsync returns false, control passes through finally, where
                    // the AAA is emptied if data was cleared, and ends at the final return false.
                    if (await OnSwitchPccAsync(context, pcc, ct).ConfigureAwait(false))
                    {
                        // The switch marker is cleared and the new PCC is written to session data
                        // before the session is put back into the context and stored, so both of
                        // those see the new PCC.
                        context.FunctionContext.SwitchingToPcc = null;

                        SessionData.PCC = pcc;

                        PutSessionToContext(context);

                        await StoreSessionDataAsync().ConfigureAwait(false);

                        // Change statuses on activities that belong to destroyed printers.
                        MarkPrintersDropped(context);

                        if (ct.IsCancellationRequested)
                        {
                            await TerminateAsync(context, true).ConfigureAwait(false);
                            return false;
                        }

                        try
                        {
                            // Failures here are only logged at debug level. The processing time
                            // zone changes only when the office's home city has a non-blank time
                            // zone id; otherwise the previous zone stays.
                            if (await GetOfficeInfoWithCheckAsync(context, pcc, ct).ConfigureAwait(false) is var info and not null)
                            {
                                _currentOffice = info;

                                if (await _currentOffice.HomeCityAsync(context, ct).ConfigureAwait(false)
                                    is var place
                                    && place is not null
                                    && !string.IsNullOrWhiteSpace(place.GetTimezoneId(context)))
                                    context.ProcessingTimeZoneId = place.GetTimezoneId(context);
                            }
                        }
                        catch (Exception ex)
                        {
                            _logger.Debug(ex, "Getting office info");
                        }

                        // When switching is done by creating a new session and that session is not
                        // ready, the session is recreated at fromPcc with the booking being
                        // restored.
                        if (!IsReady)
                        {
                            if (PccSwitchByNewSessionCreation)
                                await RecreateSessionAsync(fromPcc, restoringBooking).ConfigureAwait(false);

                            return false;
                        }

                        if (ct.IsCancellationRequested)
                        {
                            await TerminateAsync(context, true).ConfigureAwait(false);
                            return false;
                        }

                        // Reopens the PNR in the new office. Two strategies are used, depending on
                        // whether the switch creates a new session or changes the office in place.
                        if (!string.IsNullOrWhiteSpace(restorePnr))
                        {
                            if (PccSwitchByNewSessionCreation)
                            {
                                // Marks the main part and segments as changed so that later
                                // readers reload them after the reopen.
                                BookingChangedParts = GdsBookingPartEnum.MainPart | GdsBookingPartEnum.Segments;

                                if (restoringBooking != null)
                                {
                                    // try retrieve old PNR from session backend data by booking id.
                                    if (!await ReOpenAsync(context, restoringBooking, ct).ConfigureAwait(false))
                                    {
                                        await RecreateSessionAsync(fromPcc, restoringBooking).ConfigureAwait(false);
                                        return false;
                                    }
                                }
                                else
                                {
                                    // Without a booking in the context the PNR is read by its
                                    // locator, and a null response leads to recreating the session
                                    // at the previous PCC.
                                    if ((await GetBookResponseByPnrAsync(context, restorePnr, ct, readBookParts, mandatoryLock).ConfigureAwait(false)) is null)
                                    {
                                        await RecreateSessionAsync(fromPcc, restoringBooking).ConfigureAwait(false);
                                        return false;
                                    }
                                }

                            }
                            else
                            {
                                // In an in-place switch the PNR is read again; when
                                // bookChangeCheck reports a change, the session is terminated and
                                // a postponement is requested with spans of 5 minutes and 1 hour.
                                var book = await GetBookResponseByPnrAsync(context, restorePnr, ct, readBookParts, mandatoryLock).ConfigureAwait(false);
                                if (book is not null)
                                {
                                    if (bookChangeCheck is not null)
                                    {
                                        if (bookChangeCheck.IsChanged(context, this, book))
                                        {
                                            await TerminateAsync(context, true).ConfigureAwait(false);
                                            SetLastCommandError(null, AnalyzeErrorResult.Postpone(
                                                "Reservation is processing in another session. Current session is terminated.",
                                                TimeSpan.FromMinutes(5), TimeSpan.FromHours(1)));
                                            return false;
                                        }
                                    }
                                }
                                else
                                {
                                    // If the PNR cannot be read after an in-place switch, the
                                    // session is recreated at the previous PCC.
                                    await RecreateSessionAsync(fromPcc, restoringBooking).ConfigureAwait(false);
                                    return false;
                                }
                            }
                        }

                        doPccChange = false; //прерываем очистку
                        // Success is the only path that reports true after an actual switch.
                        return true;
                    }
                }
                catch (PostponeNeededException ex)
                {
                    // Frozen GDS access is rethrown to the caller, and the finally block still
                    // resets the switching state.
                    if (ex.IsGdsAccessFrozen)
                        throw;

                    // Records the failed switch in history, recreates the session at the previous
                    // PCC, and reports the PCC as inaccessible. The report uses LastCommandError,
                    // or the exception message when that is blank.
                    var error = LastCommandError;
                    HistoryItemErrorSwitchPcc.Record(context, this, pcc, fromPcc, error);
                    await RecreateSessionAsync(fromPcc, restoringBooking).ConfigureAwait(false);
                    await DiscoveredProblem.WriteProblemAsync(context,
                        new InaccessiblePccProblem(GDSType, pcc, new string[]
                            {$"GDS session office switch: {(string.IsNullOrWhiteSpace(error) ? ex.Message : error)}"},
                            context.BusinessContext), ct).ConfigureAwait(false);
                    return false;
                }
                catch (FatalFunctionCallException ex)
                {
                    // Handled the same way as a postponement: frozen access is rethrown and any
                    // other fatal call error is recorded, recreated and reported.
                    if (ex.IsGdsAccessFrozen)
                        throw;

                    var error = LastCommandError;
                    HistoryItemErrorSwitchPcc.Record(context, this, pcc, fromPcc, error);
                    await RecreateSessionAsync(fromPcc, restoringBooking).ConfigureAwait(false);
                    await DiscoveredProblem.WriteProblemAsync(context,
                        new InaccessiblePccProblem(GDSType, pcc, new string[]
                            {$"GDS session office switch: {(string.IsNullOrWhiteSpace(error) ? ex.Message : error)}"},
                            context.BusinessContext), ct).ConfigureAwait(false);
                    return false;
                }
                finally
                {
                    // The AAA is emptied here on each exit that leaves the flag set, including an
                    // exception caught above.
                    if (doPccChange)
                        await this.AaaEmptyAsync(context).ConfigureAwait(false);

                    PccSwitchingInProgress = false;

                    // CurrentPCC holds the new PCC after a successful switch and the old one after
                    // a failed switch.
                    context.FunctionContext.CurrentPcc = CurrentPCC;
                    context.FunctionContext.SwitchingToPcc = null;
                }

                // Reached when OnSwitchPccAsync declines the switch.
                return false;
            }

            // No switch was needed, because the PCC was blank or already current, so the call
            // counts as success.
            return true;
        }

        #endregion
    }
}
