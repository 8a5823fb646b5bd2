/*
 * Loads and caches GDS office (pcc) information, switches the session to another office, retrieves
 * and re-reads PNRs, and commits booking changes, each with a blocking form and an awaitable form.
 * Office data is read from the database first and fetched from the GDS through the
 * OnLoadOfficeInfoAsync hook only when it is missing or marked NeedToUpdate; a failed fetch blocks
 * new attempts for that office and organization for 5 minutes. Switching an office validates it
 * through GetOfficeInfoWithCheckAsync, then lets the overridable OnSwitchPccAsync do the GDS work,
 * then records the new office in SessionData and clears loaded data. PNR reads reopen a dropped
 * session, lock the PNR unless the context is read-only, and delegate to OnGetBookByPnrAsync.
 * Commits are short-circuited in dry-run mode; otherwise they call the On* hooks, email any
 * warnings and update IsDirty, BookingChangedParts and the loaded booking state.
 */
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Diagnostics;
using Serilog;
using SerilogTracing;
using Serilog.Events;
using MimeKit;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using BrivoLio.Diagnostic;
using EVDEFEN.Guard.Base;
using EVDEFEN.Processor;
using EVDEFEN.I18n;
using EVDEFEN.Travel.Api.GdsWorkflow;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Diagnostic;
using BelbeRix;
using BelbeRix.Diagnostics;
using WebLogBase;


namespace EVDEFEN.Travel.DataFabric.Gds;

/// <summary>
/// GDS session synchronous equivalent
/// </summary>
public abstract partial class GdsSession : 
    IDataContextToken
{

    #region Synchronous communication with GDS

    #region Get pcc info

    /// <summary>
    /// Get office info
    /// </summary>
    public GdsOfficeInfo? LoadOfficeInfo(DataContext context, string officeId, string? organizationId = null)
    {
        // The pcc syntax is checked before anything is pushed on the context, so a rejected id
        // returns null without needing the pop in the finally block.
        using var logActivity = _logger.StartActivity(LogEventLevel.Debug, "LoadOfficeInfo {OfficeId}", officeId);
        if (!CheckPccSyntax(officeId))
            return null;
        try
        {
            // Pushed before the readiness check, so the finally block must pop it on every path,
            // including the early null return for a session that is not ready.
            context.PushBusinessContext($"Loading office info for '{officeId}'");
            if (!IsReady)
                return null;

            GdsOfficeInfo? info = null;
            // Failure cooldown keyed by "office/organization"; a null organizationId interpolates
            // as nothing, so "ABC/" is its own key. A failure stamped at 10:00 skips the GDS for a
            // call at 10:03 (3 < 5 minutes) and the method returns null; a call at 10:05 (5 >= 5)
            // tries again.
            if (officeId != null && (!_loadOfficeInfoFail.TryGetValue($"{officeId}/{organizationId}", out DateTime lastFail) || UnitTestHelpers.UtcNow.Subtract(lastFail).TotalMinutes >= 5))
            {
                try
                {
                    // Blocks the calling thread on the async hook and passes no cancellation.
                    info = AsyncHelpers.RunSync(() => OnLoadOfficeInfoAsync(context, officeId, CancellationToken.None, organizationId));
                }
                catch (Exception e)
                {
                    // Any exception is logged and swallowed; info stays null, so the failure is
                    // stamped below.
                    _logger.Fatal(e, "Cannot get Office Info from {Gds} for {Pcc}\nErrors with time zone is very possible",
                        GDSType, officeId);
                }

                // A null result, whether returned by the hook or caused by an exception, stamps
                // the current time and overwrites any earlier stamp. A successful result gets a
                // non-null AgentIataCode, so callers can use it without a null check.
                if (info == null)
                    _loadOfficeInfoFail.AddOrUpdate($"{officeId}/{organizationId}", UnitTestHelpers.UtcNow, (id, t2) => UnitTestHelpers.UtcNow);
                else if (info.AgentIataCode == null)
                    info.AgentIataCode = string.Empty;
            }
            return info;
        }
        finally
        {
            context.PopBusinessContext();
        }
    }

    /// <summary>
    /// Returns true if the specified GDS name is well-known and supports  loading office information 
    /// </summary>
    public static bool SupportLoadOfficeInfo(GdsEnum gds)
    {
        // Only these three GDS kinds report support; every other value yields false.
        return gds switch
        {
            GdsEnum.Configurable or GdsEnum.Abacus or GdsEnum.Altea => true,
            _ => false
        };
    }

    /// <summary>
    /// Awaitable twin of LoadOfficeInfo with the same cooldown map. A failure recorded by either
    /// form therefore also blocks the other for 5 minutes.
    /// </summary>
    public async Task<GdsOfficeInfo?> LoadOfficeInfoAsync(DataContext context, string officeId, CancellationToken ct, string? organizationId = null)
    {
        using var logActivity = _logger.StartActivity(LogEventLevel.Debug, "LoadOfficeInfoAsync {OfficeId}", officeId);
        if (!CheckPccSyntax(officeId))
            return null;
        try
        {
            context.PushBusinessContext($"Loading office info for '{officeId}'");
            if (!IsReady)
                return null;

            GdsOfficeInfo? info = null;
            if (officeId != null && (!_loadOfficeInfoFail.TryGetValue($"{officeId}/{organizationId}", out DateTime lastFail) || UnitTestHelpers.UtcNow.Subtract(lastFail).TotalMinutes >= 5))
            {
                try
                {
                    // The token reaches the hook. A cancellation exception is caught below like
                    // any other error, logged as fatal, and stamped as a failure.
                    info = await OnLoadOfficeInfoAsync(context, officeId, ct, organizationId).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    _logger.Fatal(e, "Cannot get Office Info from {Gds} for {Pcc}\nErrors with time zone is very possible",
                        GDSType, officeId);
                }

                if (info == null)
                    _loadOfficeInfoFail.AddOrUpdate($"{officeId}/{organizationId}", UnitTestHelpers.UtcNow, (id, t2) => UnitTestHelpers.UtcNow);
                else if (info.AgentIataCode == null)
                    info.AgentIataCode = string.Empty;
            }
            return info;
        }
        finally
        {
            context.PopBusinessContext();
        }
    }

    /// <summary>
    /// The base hook always yields null, so a session type that does not override it gets null from
    /// both loaders. Each such call also refreshes the 5-minute cooldown for that office.
    /// </summary>
    protected virtual Task<GdsOfficeInfo?> OnLoadOfficeInfoAsync(DataContext context, string officeId, CancellationToken ct, string? organizationId = null)
    {
        return Task.FromResult((GdsOfficeInfo?)null);
    }

    #endregion Get pcc info

    #region Switch pcc

    /// <summary>
    /// Switch pcc, return true on success. 
    /// Call this function only when synchronous part is ready.
    /// </summary>
    public bool SwitchPcc(DataContext context, string pcc)
        => AsyncHelpers.RunSync(() => SwitchPccAsync(context, pcc, CancellationToken.None));

    /// <summary>
    /// The flag of switching process
    /// </summary>
    public bool PccSwitchingInProgress
    {
        // Set to true only while SwitchPccAsync clears loaded data after a successful switch.
        get;
        private set;
    }

    /// <summary>
    /// A non-null ban object means switching to this office is currently banned for the GDS.
    /// </summary>
    public static Task<GdsFunctionBan> IsSwitchToPccBannedAsync(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
        => GdsFunctionBan.CheckIsBannedAsync(context, gds, SwitchPccBanName, pcc, ct);

    /// <summary>
    /// Switch to specified pcc. 
    /// Call this function only when synchronous part is ready.
    /// </summary>
    /// <param name="context">data base context</param>
    /// <param name="pcc">pcc</param>
    /// <param name="bookChangeCheck">Check if booking was changed while session was closed</param>
    /// <param name="readBookParts">Check parts for changes</param>
    /// <param name="ct"></param>
    /// <returns>Success</returns>
    public async Task<bool> SwitchPccAsync(DataContext context, string pcc, CancellationToken ct, BookChangeCheck? bookChangeCheck = null, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.None, bool skipPnrRestore = false, bool ignoreBan = false)
    {
        // A null pcc throws here, before the ban check or any GDS call.
        ArgumentNullException.ThrowIfNull(pcc);

        // A ban makes the switch fail quietly with false unless ignoreBan is set.
        if (!ignoreBan && await IsSwitchToPccBannedAsync(context, GDSType, pcc, ct).ConfigureAwait(false) is not null)
            return false;

        // Staying on the same office is a no-op only while the session is ready; the same pcc on a
        // session that is not ready goes through the full switch.
        if (pcc == CurrentPCC && IsReady)
            return true;

        // The returned info is discarded; the call is made for its side effects of caching the
        // access check, saving office info and recording or resolving an inaccessible-office
        // problem. It sits outside the try block, so its exceptions reach the caller instead of
        // turning into false.
        await GetOfficeInfoWithCheckAsync(context, pcc, ct).ConfigureAwait(false);
        try
        {
            // A false answer from the hook skips everything below and ends in the final false.
            if (await OnSwitchPccAsync(context, pcc, ct).ConfigureAwait(false))
            {
                // The new office is recorded, published to the context and stored once the GDS has
                // switched.
                SessionData.PCC = pcc;
                PutSessionToContext(context);
                await StoreSessionDataAsync().ConfigureAwait(false);
                // When PnrNoNeedToReopen is true, the loaded PNR data and the context language are
                // kept across the switch.
                if (!PnrNoNeedToReopen)
                {
                    try
                    {
                        PccSwitchingInProgress = true;
                        // Replaces the last command and error pair with an Ok result labelled with
                        // the switch, before the loaded data is cleared.
                        SetLastCommandError("Switching " + CurrentPCC + " -> " + pcc, AnalyzeErrorResult.Ok());
                        // The flag is reset in the finally block even if clearing throws; such an
                        // exception is then caught below and the method returns false.
                        await ClearDataAsync(context).ConfigureAwait(false);
                    }
                    finally
                    {
                        PccSwitchingInProgress = false;
                    }

                    _logger.Debug("Switched {PCC}", pcc);
                    // The context's selected base language is reset after the data is cleared.
                    context.SelectedBaseLang = null;
                }
                // The switch counts as successful only if the session is still ready after the
                // hook and the data clearing.
                if (IsReady)
                    return true;
            }
        }
        catch (Exception e)
        {
            // Exceptions from the hook, from storing session data or from clearing are logged as
            // warnings and reported as false.
            _logger.Warning(e, "Cannot SwitchPCC");
            return false;
        }
        return false;
    }
    #endregion Switch pcc

    #region Use Pcc

    /// <summary>
    /// Builds a session object of the requested GDS only to apply that GDS's pcc syntax rule.
    /// </summary>
    public static bool CheckPccSyntax(GdsEnum gds, string pcc)
    {
        var session = ConstructSessionObject(gds);
        return session.CheckPccSyntax(pcc);
    }

    /// <summary>
    /// Get GDS office info, check pcc syntax and access
    /// </summary>
    private async Task<GdsOfficeInfo?> GetOfficeInfoWithCheckAsync(DataContext context, string pcc, CancellationToken ct)
    {
        // A malformed pcc returns null and is not cached.
        if (!CheckPccSyntax(pcc))
            return null;

        // The database read runs before the cache lookup, so it happens even for an office whose
        // check result is already cached.
        GdsOfficeInfo? pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, pcc, false, ct).ConfigureAwait(false);
        // TryAdd keeps the first stored result per pcc, so later outcomes never overwrite it. A
        // cached false makes every later call return null without contacting the GDS.
        if (_officeInfoChecked.TryGetValue(pcc, out bool cachedResult))
        {
            // Pcc was checked already and result was cached
            return cachedResult ? pccInfo : null;
        }

        // A stored record that exists and is fresh is accepted without a GDS call and cached as
        // accessible.
        if (pccInfo is null || pccInfo.NeedToUpdate)
        {
            try
            {
                // Office info has not be loaded yet or needs updating
                pccInfo = await this.GetPccInfoAsync(context, pcc, ct).ConfigureAwait(false);

                // Only a result that exists and no longer needs updating counts as accessible; it
                // is saved, any earlier inaccessible-office problem for this GDS and pcc is
                // resolved, and the office is cached as accessible.
                if (pccInfo is not null && !pccInfo.NeedToUpdate)
                {
                    await pccInfo.SaveAsync(context, ct: ct).ConfigureAwait(false);
                    await DiscoveredProblem.ResolveProblemAsync(context, ProblemTypeEnum.InaccessibleGdsOffice,
                        InaccessiblePccProblem.GetId(GDSType, pcc), ct: ct).ConfigureAwait(false);

                    _officeInfoChecked.TryAdd(pcc, true);
                }
                else
                {
                    // A null or still-outdated result caches the office as inaccessible for later
                    // calls; the stale or null info is still returned this time.
                    _officeInfoChecked.TryAdd(pcc, false);
                }
            }
            catch (FatalFunctionCallException ex)
            {
                // Frozen GDS access is rethrown at once, without recording a problem or caching a
                // result.
                if (ex.IsGdsAccessFrozen)
                    throw;
                // The problem text prefers the session's last command error and falls back to the
                // exception message when that error is blank.
                await DiscoveredProblem.WriteProblemAsync(context,
                    new InaccessiblePccProblem(GDSType, pcc, [$"Get GDS office info: {(string.IsNullOrWhiteSpace(LastCommandError) ? ex.Message : LastCommandError)}"],
                    context.BusinessContext), ct).ConfigureAwait(false);

                _officeInfoChecked.TryAdd(pcc, false);
                // The exception propagates after the office is cached as inaccessible, so
                // SwitchPccAsync callers see it directly.
                throw;
            }
            catch (Exception ex)
            {
                // Any other exception is logged as well, then handled like the case above: a
                // problem record, a cached false and a rethrow.
                _logger.Error(ex, nameof(GetOfficeInfoWithCheckAsync));
                await DiscoveredProblem.WriteProblemAsync(context,
                    new InaccessiblePccProblem(GDSType, pcc, [$"Get GDS office info: {(string.IsNullOrWhiteSpace(LastCommandError) ? ex.Message : LastCommandError)}"],
                    context.BusinessContext), ct).ConfigureAwait(false);

                _officeInfoChecked.TryAdd(pcc, false);
                throw;
            }
        }
        else
            _officeInfoChecked.TryAdd(pcc, true);
        return pccInfo;
    }
    #endregion Use Pcc

    #region Pcc info

    /// <summary>
    /// Получить информацию о PCC из БД по GDS. Если её там нет или устарела, получить её посредством LoadOfficeInfo.
    /// </summary>
    /// <param name="context">DataContext</param>
    /// <param name="pcc">пси</param>
    /// <returns>Office info</returns>
    public GdsOfficeInfo? GetPccInfo(DataContext context, string? pcc, string? organizationId = null)
    {
        // Blocking counterpart of GetPccInfoAsync with the same merge rules; a pcc rejected by
        // CheckPccSyntax yields null.
        if (!CheckPccSyntax(pcc))
            return null;

        GdsOfficeInfo? pccInfo = GdsOfficeInfo.GetOfficeInfo(context, GDSType, pcc);
        // A stored record is never replaced by GDS data. Only its blank HomeCityCode and
        // AgentIataCode are filled, and AMID values accumulate.
        if (pccInfo == null || pccInfo.NeedToUpdate)
        {
            // Office info has not be loaded yet or needs updating
            var gdsPccInfo = LoadOfficeInfo(context, pcc!, organizationId);
            // When the GDS gives nothing, which includes the 5-minute cooldown, a stale stored
            // record is returned unchanged and unsaved, or null if none is stored.
            if (gdsPccInfo != null)
            {
                if (pccInfo == null)
                    pccInfo = gdsPccInfo;
                else
                {
                    if (String.IsNullOrWhiteSpace(pccInfo.HomeCityCode))
                        pccInfo.HomeCityCode = gdsPccInfo.HomeCityCode;
                    if (String.IsNullOrWhiteSpace(pccInfo.AgentIataCode))
                        pccInfo.AgentIataCode = gdsPccInfo.AgentIataCode;
                    if (!String.IsNullOrWhiteSpace(gdsPccInfo.AMID))
                    {
                        if (String.IsNullOrWhiteSpace(pccInfo.AMID))
                            pccInfo.AMID = gdsPccInfo.AMID;
                        else if (!pccInfo.AMID.Contains(gdsPccInfo.AMID))
                        {
                            // AMID grows as a semicolon-separated list: stored "A1" plus loaded
                            // "B2" becomes "A1;B2". The check is a substring test, so loaded "A1"
                            // against stored "A12" adds nothing.
                            pccInfo.AMID += ";" + gdsPccInfo.AMID;
                        }
                    }
                }
                // Saved both when the record is new from the GDS and when a stored record was
                // merged.
                pccInfo.Save(context);
            }
        }
        return pccInfo;
    }

    /// <summary>
    /// Get office info of the current pcc
    /// </summary>
    public Task<GdsOfficeInfo?> GetCurrentPccInfoAsync(DataContext context, CancellationToken ct)
        => GetPccInfoAsync(context, CurrentPCC, ct);

    /// <summary>
    /// Get pcc info from the data base. If it is missing or outdated, load it from the GDS.
    /// </summary>
    /// <param name="context">DataContext</param>
    /// <param name="pcc">pcc</param>
    /// <returns>Office info</returns>
    public async Task<GdsOfficeInfo?> GetPccInfoAsync(DataContext context, string? pcc, CancellationToken ct, string? organizationId = null)
    {
        if (!CheckPccSyntax(pcc))
            return null;

        // Same database-first lookup as the blocking form, awaited with the token.
        GdsOfficeInfo? pccInfo = await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, pcc!, false, ct).ConfigureAwait(false);
        if (pccInfo == null || pccInfo.NeedToUpdate)
        {
            // Office info has not be loaded yet or needs updating
            var gdsPccInfo = await LoadOfficeInfoAsync(context, pcc!, ct, organizationId).ConfigureAwait(false);
            if (gdsPccInfo != null)
            {
                if (pccInfo == null)
                    pccInfo = gdsPccInfo;
                else
                {
                    if (String.IsNullOrWhiteSpace(pccInfo.HomeCityCode))
                        pccInfo.HomeCityCode = gdsPccInfo.HomeCityCode;
                    if (String.IsNullOrWhiteSpace(pccInfo.AgentIataCode))
                        pccInfo.AgentIataCode = gdsPccInfo.AgentIataCode;
                    if (!String.IsNullOrWhiteSpace(gdsPccInfo.AMID))
                    {
                        if (String.IsNullOrWhiteSpace(pccInfo.AMID))
                            pccInfo.AMID = gdsPccInfo.AMID;
                        else if (!pccInfo.AMID.Contains(gdsPccInfo.AMID))
                        {
                            // Same semicolon accumulation and substring test as in GetPccInfo.
                            pccInfo.AMID += ";" + gdsPccInfo.AMID;
                        }
                    }
                }
                // Saved after merging or when first loaded; when the GDS returned nothing the
                // stored record is left as it was.
                await pccInfo.SaveAsync(context, ct: ct).ConfigureAwait(false);
            }
        }
        return pccInfo;
    }

    #endregion Pcc info



    #region PNR retrieving

    /// <summary>
    /// Entry point for all PNR retrievals!!!
    /// Call this function only when synchronous part is ready.
    /// Does NOT call OnSessionBecomeReady.
    /// </summary>
    protected object? GetBookResponseByPnr(DataContext context, string? pnr, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false)
    {
        // A session whose SessionData is null counts as closed; every read fails here before any
        // reopen attempt.
        if (SessionData == null)
            throw new BreakProcessingException(System.Reflection.MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        if (pnr == null)
            throw new ArgumentNullException(nameof(pnr));

        // Records which booking parts this read concerns; the On* read hooks run with this value
        // in place.
        BookingChangedParts = readBookParts;

        // Locking is skipped only for read-only contexts, and mandatoryLock forces it even there.
        bool doNotLock = !mandatoryLock && ((context.BackendHints & BackendHintEnum.ReadOnly) == BackendHintEnum.ReadOnly);  // For read only request lock is not necessary
        BreakProcessingException? innerEx = null;
        var retryCount = 0;
        // Only a return or a throw leaves this loop. retryCount grows only on passes that start
        // with the session not ready, so reopen attempts over the whole call are capped at 5.
        while (true)
        {
            if (!IsReady)
            {
                // No sleep before the first reopen attempt. Five failed reopens give four 5-second
                // sleeps, then the throw below.
                if (retryCount > 0)
                    Thread.Sleep(5000);
                retryCount++;

                if (!ReOpenSession(context, null, 20000))
                {
                    // After the fifth failed reopen the caller gets a BreakProcessingException
                    // carrying the last read failure, if any, as its inner exception.
                    if (!(retryCount < 5))
                    {
                        throw new BreakProcessingException(
                            "GetBookByPnr",
                            $"Failed to reconnect to GDS after {retryCount} attempts.",
                            innerEx
                        );
                    }
                    else
                        continue;
                }
            }

            try
            {
                bool locked = doNotLock;
                if (!locked)
                {
                    try
                    {
                        // Takes the session lock for this PNR, waiting up to _waitLockerMs; any
                        // failure is rethrown as ObjectLockException with the original as inner
                        // exception.
                        SetSessionLock(context, pnr, _waitLockerMs);
                        locked = true;
                    }
                    catch (Exception e)
                    {
                        throw new ObjectLockException("GDS session: Cannot get lock for PNR " + pnr, e);
                    }
                }

                _logger.Debug("GetBookByPNR({Pnr}) enter", pnr);
                object? answer = OnGetBookByPNR(context, pnr);
                if (answer != null)
                {
                    // Marks the PNR as loaded before the raw answer is returned.
                    AaaFilled(context, pnr);
                    return answer;
                }

                // On a miss in lock-free mode the loaded data is cleared, but the last error
                // command and result are put back, so callers can still see why the read failed.
                if (doNotLock)
                {
                    // Preserve error flags
                    var preserveError = LastAnalyzedError;
                    var preserveLastErrorCommand = LastErrorCommand;
                    ClearData(context);
                    SetLastCommandError(preserveLastErrorCommand, preserveError);
                }
                _logger.Debug("GetBookByPNR({Pnr}) return null", pnr);
                return null;
            }
            catch (BreakProcessingException e)
            {
                // A failure while the session is still ready is a real error and propagates; a
                // failure that left the session not ready is kept as the inner exception and the
                // loop goes back to reopening.
                if (IsReady)
                    throw;

                innerEx = e;
            }
        }
    }

    /// <summary>
    ///  Load booking response from a GDS by a PNR.
    /// </summary>
    public async Task<bool> LoadPnrIntoAaaAsync(DataContext context, string? pnr, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false)
    {
        // True only when the PNR answer is non-null; exceptions from the retrieval propagate.
        object? answer = await GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock).ConfigureAwait(false);
        return answer != null;
    }

    /// <summary>
    /// Entry point for all PNR retrievals!!!
    /// Does NOT call OnSessionBecomeReady.
    /// </summary>
    protected async Task<object?> GetBookResponseByPnrAsync(DataContext context, string? pnr, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined, bool mandatoryLock = false)
    {
        // A closed session fails here before any reopen attempt.
        if (SessionData == null)
            throw new BreakProcessingException(System.Reflection.MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        if (pnr == null)
            throw new ArgumentNullException(nameof(pnr));

        BookingChangedParts = readBookParts;


        bool doNotLock = !mandatoryLock && ((context.BackendHints & BackendHintEnum.ReadOnly) == BackendHintEnum.ReadOnly);  // For read only request lock is not necessary
        BreakProcessingException? innerEx = null;
        int retryCount = 0;
        bool reopened = false;
        // Unlike the blocking form, this loop is bounded at 5 passes, waits 5 seconds before every
        // pass after the first, and the wait throws when ct is cancelled.
        while (retryCount < 5)
        {
            if (retryCount > 0)
                await Task.Delay(5000, ct).ConfigureAwait(false);
            retryCount++;

            if (!IsReady)
            {
                reopened = true;
                // reopened records that this pass tried a reopen, which the pass check below
                // relies on.
                if (!await ReOpenSessionAsync(context, null, ct, 20000).ConfigureAwait(false))
                {
                    // A cancelled token turns a failed reopen into the reconnect exception at
                    // once, without using up the remaining passes.
                    if (ct.IsCancellationRequested || !(retryCount < 5))
                    {
                        throw new BreakProcessingException(
                            "GetBookByPnrAsync",
                            $"Failed to reconnect to GDS after {retryCount} attempts.",
                            innerEx
                        );
                    }
                    continue;
                }
            }

            // From the second pass on, a read is attempted only if a reopen was attempted on this
            // pass or the previous one. Otherwise the method returns null here. For example, a miss on pass 1
            // falls through the try block, waits 5 s, and then returns null on pass 2.
            if (retryCount > 1 && !reopened)
            {
                _logger.Debug("GetBookByPNRAsync({Pnr}) retryCount={Retry} return null", pnr, retryCount);
                return null;
            }
            // Cleared so the next pass can tell whether it had to reopen again.
            reopened = false;
            try
            {
                bool locked = doNotLock;
                if (!locked)
                {
                    try
                    {
                        // The lock wait honors ct; any failure, including cancellation, becomes
                        // ObjectLockException.
                        await SetSessionLockAsync(context, pnr, _waitLockerMs, ct).ConfigureAwait(false);
                        locked = true;
                    }
                    catch (Exception e)
                    {
                        throw new ObjectLockException("GDS session: Cannot get lock for PNR " + pnr, e);
                    }
                }

                _logger.Debug("GetBookByPNRAsync({Pnr}) enter", pnr);
                object? answer = await OnGetBookByPnrAsync(context, pnr, ct).ConfigureAwait(false);
                if (answer != null)
                {
                    // Marks the PNR as loaded before the raw answer is returned.
                    AaaFilled(context, pnr);
                    return answer;
                }

                // A miss does not return here; the loop continues, and the pass check above then
                // ends it with null.
                if (doNotLock)
                {
                    // Preserve error flags
                    var preserveError = LastAnalyzedError;
                    var preserveLastErrorCommand = LastErrorCommand;
                    await ClearDataAsync(context).ConfigureAwait(false);
                    SetLastCommandError(preserveLastErrorCommand, preserveError);
                }
            }
            catch (BreakProcessingException e)
            {
                // A failure while the session is still ready propagates. Otherwise the next pass
                // reopens and retries.
                if (IsReady)
                    throw;

                innerEx = e;
            }
        }
        // Reached when the fifth pass ends in a read failure that left the session not ready; the
        // caller gets null instead of an exception.
        _logger.Debug("GetBookByPNRAsync({Pnr}) return null", pnr);
        return null;
    }

    /// <summary>
    /// Re-reads the current PNR through the hook with no reopen, lock or retry; only the
    /// closed-session check and BookingChangedParts are applied.
    /// </summary>
    private object? GetBookResponseByReread(DataContext context, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined)
    {
        if (SessionData == null)
            throw new BreakProcessingException(System.Reflection.MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        BookingChangedParts = readBookParts;
        return OnGetBookResponseByReread(context);
    }

    /// <summary>
    /// Re-read current PNR from a GDS.
    /// </summary>
    private Task<object?> GetBookResponseByRereadAsync(DataContext context, CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.Undefined)
    {
        if (SessionData == null)
            throw new BreakProcessingException(System.Reflection.MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        // Sets the parts of interest before the awaitable re-read hook runs.
        BookingChangedParts = readBookParts;
        return OnGetBookResponseByRereadAsync(context, ct);
    }
    #endregion PNR retrieving


    #region Housekeeping
    /// <summary>
    /// Returns the state of session housekeeping
    /// </summary>
    public bool IsHousekeeping
    {
        // The base policy is NoHousekeeping, so IsHousekeeping is false unless a subclass returns
        // another policy.
        get => HousekeepingPolicy != HousekeepingPolicyEnum.NoHousekeeping
                ? IsUnderHousekeeping
                : false;
    }

    protected virtual bool IsUnderHousekeeping
    {
        get
        {
            // The base value is true, so a subclass that only overrides HousekeepingPolicy makes
            // the session report housekeeping.
            return true;
        }
    }

    public virtual HousekeepingPolicyEnum HousekeepingPolicy => HousekeepingPolicyEnum.NoHousekeeping;
    #endregion Housekeeping


    #region Call mandatory commands

    /// <summary>
    /// Запустить обязательную команду для подключённого GDS (если необходимо).
    /// </summary>
    /// <returns>True - текущая команда выполнена успешно</returns>
    public bool CallMandatoryCommand(DataContext context)
    {
        // Resets the changed-parts marker to Undefined before the GDS-specific mandatory command
        // runs.
        this.BookingChangedParts = GdsBookingPartEnum.Undefined;
        return OnCallMandatoryCommand(context);
    }

    /// <summary>
    /// Запустить обязательную команду для подключённого GDS (если необходимо).
    /// </summary>
    /// <returns>True - текущая команда выполнена успешно</returns>
    public Task<bool> CallMandatoryCommandAsync(DataContext context)
    {
        // Same reset as the blocking form; no cancellation token reaches the hook.
        this.BookingChangedParts = GdsBookingPartEnum.Undefined;
        return OnCallMandatoryCommandAsync(context);
    }

    #endregion Call mandatory commands


    #region Commit PNR changes

    /// <summary>
    /// Returns true if session has been created as dry-run (either globally or by one specific context)
    /// </summary>
    public bool IsDryRun(DataContext context)
    {
        // A session is in dry-run mode if either the context or the global flag asks for it.
        return context.IsDryRun || IsGlobalDryRun;
    }

    /// <summary>
    /// Commit changes of current booking
    /// </summary>
    /// <param name="context"></param>
    /// <param name="closeSession">ignored</param>
    /// <returns>True if commit is successful (it is not necessary to be really commited)</returns>
    public GdsFunctionResult CommitChanges(DataContext context, bool closeSession)
        => AsyncHelpers.RunSync(() => CommitChangesAsync(context, closeSession, CancellationToken.None));

    /// <summary>
    /// Commit changes of current booking
    /// </summary>
    /// <param name="context"></param>
    /// <param name="closeSession">ignored</param>
    /// <returns>True if commit is successful (it is not necessary to be really commited)</returns>
    public async Task<GdsFunctionResult> CommitChangesAsync(DataContext context, bool closeSession, CancellationToken ct)
    {
        // A closed session throws before the dry-run check, so dry-run mode does not bypass it.
        if (SessionData == null)
            throw new BreakProcessingException(System.Reflection.MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        // In dry-run mode the GDS is never contacted: a history item records the current dirty
        // state, IsDirty is cleared, and a successful result with a test-mode message is returned.
        if (IsDryRun(context))
        {
            await HistoryItemDryRunCommit.RecordAsync(context, this, IsDirty, ct).ConfigureAwait(false);
            IsDirty = false;
            return new(true, errors: ["Test mode. Cannot make CommitChanges"]);
        }

        // closeSession is passed through to the hook unchanged.
        var result = await OnCommitChangesAsync(context, closeSession, ct).ConfigureAwait(false);

        if (result.OK)
        {
            // On this path warnings are emailed only with a successful commit, and only when the
            // array is non-empty.
            if (result.ErrorsAndWarnings is not null && result.ErrorsAndWarnings.Length != 0)
                CommitWarningEmail.Send(context, SessionLicense.InterLicenseLock, result.ErrorsAndWarnings);

            // Loaded data is emptied only after a successful commit; a failed commit keeps it for
            // the caller.
            await AaaEmptyAsync(context).ConfigureAwait(false);
        }

        return result;
    }

    #endregion Commit PNR changes


    #region Commit PNR changes and re-read PNR from GDS

    /// <summary>
    /// CommitAndRereadAsync catches every exception inside its own try block, so the ones handled
    /// here come from its closed-session check and dry-run recording. Each is rethrown if the
    /// session is no longer ready, and otherwise wrapped in a failed result.
    /// </summary>
    public async Task<GdsFunctionResult> CommitAndRereadMuteExceptionsAsync(DataContext context, GdsBooking book,
        int delayBeforeReread, CancellationToken ct)
    {
        try
        {
            return await CommitAndRereadAsync(context, book, delayBeforeReread, ct).ConfigureAwait(false);
        }
        catch (PostponeNeededException ex)
        {
            // If the session has been closed (broken) normally just ignore PNR reread failure
            if (!IsReady)
                throw;

            // Frozen GDS access is always rethrown, even while the session is still ready.
            if (ex.IsGdsAccessFrozen)
            {
                throw;
            }
            else
                return new GdsFunctionResult(ex);
        }
        catch (BreakProcessingException ex)
        {
            // If the session has been closed (broken) normally just ignore PNR reread failure
            if (!IsReady)
                throw;

            return new GdsFunctionResult(ex);
        }
        catch (FatalFunctionCallException ex)
        {
            // If the session has been closed (broken) normally just ignore PNR reread failure
            if (!IsReady)
                throw;

            return new GdsFunctionResult(ex);
        }
    }

    /// <summary>
    /// Blocking commit-and-reread: delayBeforeReread is in seconds, and a positive value splits the
    /// work into commit, wait and reopen instead of one combined hook call.
    /// </summary>
    public GdsFunctionResult CommitAndReread(DataContext context, GdsBooking book,
        int delayBeforeReread)
    {
        // A closed session throws here, outside the try block that turns other errors into
        // results.
        if (SessionData == null)
            throw new BreakProcessingException(System.Reflection.MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        if (IsDryRun(context))
        {
            // Dry-run mode records a history item, clears IsDirty and returns success without
            // contacting the GDS.
            HistoryItemDryRunCommitReread.Record(context, this, IsDirty);
            IsDirty = false;
            return new(true, errors: ["Test mode. Cannot make Commit-And-Reread"]);
        }

        try
        {
            // Adds the main part to the parts of interest, so the re-read covers it.
            this.BookingChangedParts |= GdsBookingPartEnum.MainPart;
            if (delayBeforeReread > 0)
            {
                // Save changes
                var res = OnCommitChanges(context, false);
                if (!res.OK)
                {
                    // On this path warnings are emailed only when the commit fails; the failed
                    // result is then returned as is.
                    if (res.ErrorsAndWarnings is not null && res.ErrorsAndWarnings.Length != 0)
                        CommitWarningEmail.Send(context, SessionLicense.InterLicenseLock, res.ErrorsAndWarnings);

                    // Failed to commit PNR
                    return res;
                }

                IsDirty = false;
                // The pause happens only when the GDS really committed. For example, a delay of 3
                // records a history item and sleeps 3000 ms; a commit that did not really happen
                // goes straight to the re-read.
                if (res.WasReallyCommitted)
                {
                    // Pause
                    HistoryItemPauseAfterCommit.Record(context, this, CurrentPCC, delayBeforeReread);
                    Thread.Sleep(delayBeforeReread * 1000);
                }

                // Re-read PNR from GDS
                res.WasReread = ReOpen(context, book);
                if (!res.WasReread)
                {
                    // Can't re-read PNR. Booking is lost
                    return res.Union(new GdsFunctionResult(LastCommandError ?? "Cannot re-read PNR"));
                }

                // All successful!
                return res;
            }

            // With no delay, a single hook call both commits and re-reads.
            var result = OnCommitAndReread(context, book);

            if (result.WasReread)
            {
                // Only a successful re-read marks the PNR as loaded and saves the booking.
                AaaFilled(context, book.PNR);
                // Calculate hashes & save
                book.Save(context, book.EditMode);
            }
            if (result.WasReallyCommitted)
            {
                // Here warnings are emailed only when the GDS really committed.
                if (result.ErrorsAndWarnings is not null && result.ErrorsAndWarnings.Length != 0)
                    CommitWarningEmail.Send(context, SessionLicense.InterLicenseLock, result.ErrorsAndWarnings);
            }
            return result;
        }
        catch (Exception e)
        {
            // Any exception inside the try block becomes a failed result instead of propagating.
            _logger?.Error(e, "CommitAndReread");
            return new GdsFunctionResult(e);
        }
    }

    /// <summary>
    /// Awaitable form with the same two paths; delayBeforeRereadSeconds is multiplied by 1000 for
    /// Task.Delay.
    /// </summary>
    public async Task<GdsFunctionResult> CommitAndRereadAsync(DataContext context, GdsBooking book,
        int delayBeforeRereadSeconds, CancellationToken ct)
    {
        // A closed session throws outside the try block, so it reaches the caller as an exception.
        if (SessionData == null)
            throw new BreakProcessingException(System.Reflection.MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        if (IsDryRun(context))
        {
            // Dry-run mode records a history item, clears IsDirty and returns success without
            // contacting the GDS.
            await HistoryItemDryRunCommitReread.RecordAsync(context, this, IsDirty, ct).ConfigureAwait(false);
            IsDirty = false;
            return new(true, errors: ["Test mode. Cannot make Commit-And-Reread"]);
        }

        try
        {
            this.BookingChangedParts |= GdsBookingPartEnum.MainPart;
            if (delayBeforeRereadSeconds > 0)
            {
                // Save changes
                var commitResult = await OnCommitChangesAsync(context, closeSession: false, ct).ConfigureAwait(false);
                if (!commitResult.OK)
                {
                    if (commitResult.ErrorsAndWarnings is not null && commitResult.ErrorsAndWarnings.Length > 0)
                        CommitWarningEmail.Send(context, SessionLicense.InterLicenseLock, commitResult.ErrorsAndWarnings);

                    // Failed to commit PNR
                    return commitResult;
                }

                IsDirty = false;
                if (commitResult.WasReallyCommitted)
                {
                    // Pause
                    await HistoryItemPauseAfterCommit.RecordAsync(context, this, CurrentPCC, delayBeforeRereadSeconds, ct).ConfigureAwait(false);
                    // The delay honors ct. A cancellation throws, and the catch below turns it
                    // into a failed result.
                    await Task.Delay(delayBeforeRereadSeconds * 1000, ct).ConfigureAwait(false);
                }

                // Re-read PNR from GDS
                commitResult.WasReread = await ReOpenAsync(context, book, ct).ConfigureAwait(false);
                // A session broken by the reopen is reported before WasReread is checked, with the
                // last command error or a fixed message.
                if (!IsReady)
                {
                    return commitResult.Union(new GdsFunctionResult(LastCommandError ?? "Session is broken."));
                }

                if (!commitResult.WasReread)
                {
                    // Can't re-read PNR. Booking is lost
                    return commitResult.Union(new GdsFunctionResult(LastCommandError ?? "Cannot re-read PNR"));
                }

                // All successful!
                return commitResult;
            }
            else
            {
                var result = await OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
                // The broken-session check comes before the re-read outcome, so a broken session
                // returns without saving the booking.
                if (!IsReady)
                {
                    return result.Union(new GdsFunctionResult(LastCommandError ?? "Session is broken."));
                }
                if (result.WasReread)
                {
                    // A successful re-read marks the PNR as loaded and saves the booking.
                    AaaFilled(context, book.PNR);
                    // Calculate hashes & save
                    await book.SaveAsync(context, book.EditMode, ct).ConfigureAwait(false);
                }
                if (result.WasReallyCommitted)
                {
                    // Warnings are emailed only when the GDS really committed and the array is
                    // non-empty.
                    if (result.ErrorsAndWarnings is not null && result.ErrorsAndWarnings.Length > 0)
                        CommitWarningEmail.Send(context, SessionLicense.InterLicenseLock, result.ErrorsAndWarnings);
                }
                return result;
            }
        }
        catch (Exception e)
        {
            // Any exception inside the try block, cancellation included, is logged and returned as
            // a failed result.
            _logger.Error(e, nameof(CommitAndRereadAsync));
            return new GdsFunctionResult(e);
        }
    }
    #endregion Commit PNR changes and re-read PNR from GDS

    #region NoBrokenConnections
    /// <summary>
    /// Проверить наличие стыковок
    /// </summary>
    /// <param name="context">DataContext</param>
    /// <param name="book">GdsBooking. Перечитывается из GDS в процессе выполнения команды.</param>
    /// <param name="segments">Сегменты для проверки. Если null - то все сегменты</param>
    /// <returns>true если сегменты стыкуются. null - если в PNR нечего проверять</returns>
    public Task<(bool?, string)> NoBrokenConnectionsAsync(DataContext context, GdsBooking book, CancellationToken ct, GdsFlightSegment[]? segments = null)
    {
        // Если сегмент один, то не может быть речи о стыковках
        if (book.GetRealFlightSegments(context)?.Length == 1 || segments?.Length == 1)
            return Task.FromResult<(bool?, string)>((true, "Only one segment"));
        // With no single-segment shortcut, the GDS-specific hook decides; a null segments array is
        // passed through unchanged.
        return OnNoBrokenConnectionsAsync(context, book, segments, ct);
    }
    #endregion NoBrokenConnections

    #region Simple functions

    /// <summary>
    /// Add remark text to PNR
    /// </summary>
    [Obsolete]
    public Task<GdsFunctionResult> WriteRemarkAsync(DataContext context, GdsBooking book, string? remarkText, GdsActionEndEnum actionEnd, CancellationToken ct)
    {
        // A closed session throws before the remark text is touched.
        if (SessionData == null)
            throw new BreakProcessingException(System.Reflection.MethodBase.GetCurrentMethod()?.Name ?? nameof(GdsSession), "Closed session");

        // ClearRemarkText may change the text; a change is logged at debug level with both the old
        // and the new text.
        var fixedRemarkText = ClearRemarkText(remarkText);
        if (fixedRemarkText != remarkText)
            _logger.Debug("Remark text changed from \"{Text}\" to \"{NewText}\"", remarkText, fixedRemarkText);

        // Marks the main part as changed before the hook writes the remark, so later re-reads
        // include it.
        this.BookingChangedParts |= GdsBookingPartEnum.MainPart;
        return OnWriteRemarkAsync(context, book, fixedRemarkText, actionEnd, ct);
    }
    #endregion Simple functions

    #endregion Synchronous communication with GDS
}
