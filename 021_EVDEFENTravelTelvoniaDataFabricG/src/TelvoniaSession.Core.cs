/*
 * Implements the Telvonia GDS session: fixed session limits and optimization flags, access to the
 * Flx session token, and the lifecycle hooks for creating, clearing and committing a session. The
 * token is stored as BinarySecurityToken in TelvoniaSessionData unless an override is set, and the
 * commit and clear paths return early when it is null. Session creation resolves the office, the
 * carrier connection and the IATA code into TelvoniaConnectionParams, which GdsConnectionParams
 * then exposes. Commit-and-reread commits without closing, fetches the PNR again and refills the
 * booking, while the synchronous clear and commit hooks block on their async counterparts.
 */
using EVDEFEN.API.Internal;
using CommonObjectsFramework;
using CommonObjectsFramework.Data.Settings;
using CommonObjectsFramework.TgCommon;
using FastSerialization;
using GemBox.Spreadsheet;
using Newtonsoft.Json;
using Serilog;
using Serilog.Core;
using Serilog.Events;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SoapWebServices.Telvonia.JallaNex;
using SoapWebServices.Telvonia.Ndc;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Net.Mail;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Xml.Linq;
using System.Xml.Serialization;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using BelbeRix.Logging;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Tasks;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Telvonia;
using VCard;
using EVDEFEN.Travel.DataFabric.Gds.Telvonia;
using SoapWebServices.Telvonia.JallaNex.Order;
using PriceStructure = EVDEFEN.Travel.DataFabric.Gds.PriceStructure;
using SoapWebServices.Telvonia.JallaNex.OrderCancel;
using TelvoniaSettings = BrivoLio.Settings.TelvoniaSettings;
using static SoapWebServices.Telvonia.JallaNex.Ticketing;
using SoapWebServices.Telvonia.JallaNex.ServiceRetrieve;
using CommonObjectsFramework.MixForms.FormSignatureModifierBase;
using SoapWebServices.Telvonia.JallaNex.SegmentAddMultiElements;
using SoapWebServices.Telvonia.JallaNex.SeatMap;
using SoapWebServices.Telvonia.JallaNex.Schedule;
using SoapWebServices.Telvonia.JallaNex.FareCheck;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaSession : GdsSessionOptimization, IGdsSessionCaching<PNRViewRS>
{
    #region ISession::Optimization

    public override GdsEnum GDSType => GdsEnum.Telvonia;

    /// <summary>
    /// Fixed identifier string returned as-is for this session type.
    /// </summary>
    public override string MineSignature => "EE146976-7881-4F5C-AC18-F12B2A8B9CF1";

    public override int MaxAllowedSessions => 30;

    /// <summary>
    /// A zero pool lifetime and a fifteen-minute session lifetime are the values handed to the base
    /// session logic for this GDS.
    /// </summary>
    public override TimeSpan MaxPoolTtl => TimeSpan.Zero;

    public override TimeSpan SessionTTL => TimeSpan.FromMinutes(15);

    #region ISession Testing
    /// <summary>
    /// All three better-value switches are off, so evaluation is left to
    /// OptimizationEvaluationAsync below.
    /// </summary>
    public override bool CanFindBetterValueInTicketingOfficeForGdsCombinedPricing => false;

    public override bool CanFindBetterValueInNonTicketingOfficeForGdsPricing => false;

    public override bool CanFindBetterValueInNonTicketingOfficeForGdsCombinedPricing => false;

    public override bool SupportsTomorrowEvaluation => false;

    public override bool NeedNewPqAfterVoid => false;

    /// <summary>
    /// Always delegates to the ticketing-PCC search with logResult forced to true, whatever the
    /// conditions passed in.
    /// </summary>
    protected override async Task<FindBetterValueReturn> OptimizationEvaluationAsync(
        DataContext context,
        GdsBooking book,
        SchemeInstance instance,
        GdsBookingOptimizationData data,
        GdsPricing pricing,
        GdsOfficeInfo pricingOfficeInfo,
        FindBetterValueConditions conditions,
        CancellationToken ct) =>
        await FindBetterValueOnTicketingPccAsync(context,
            book, instance, data, pricing, pricingOfficeInfo, conditions, logResult: true, ct);
    #endregion ISession Testing

    /// <summary>
    /// Null when SessionData is missing or is another type; callers such as GdsConnectionParams
    /// rely on the null-conditional operator, but InitGdsConnectionParamsAsync writes through it
    /// directly.
    /// </summary>
    private TelvoniaSessionData MySessionData => SessionData as TelvoniaSessionData;

    /// <summary>
    /// Flx session context (from TelvoniaSessionData)
    /// </summary>
    public string FlxSessionContext
    {
        // An override set through OverrideFlxSessionContext takes precedence over the token stored
        // in the session data. Without an override, the session data must be TelvoniaSessionData or
        // this throws.
        get => OverrideFlxSessionContextData ??
               (SessionData as TelvoniaSessionData ??
                throw new InvalidOperationException(
                        SessionData == null
                            ? "SessionData is null when get_FlxSessionContext called"
                            : "SessionData is not TelvoniaSessionData when get_FlxSessionContext called, real Type is " + (SessionData?.GetType()).ShortName())).BinarySecurityToken;
        set
        {
            // Writing while an override is active throws, because the getter would keep returning
            // the override and the stored token change would be invisible to readers.
            if (OverrideFlxSessionContextData != null)
                throw new InvalidOperationException("Call set_FlxSessionContext unsupported while FlxSessionContext is overridden by OverrideFlxSessionContext");
            
            (SessionData as TelvoniaSessionData ??
             throw new InvalidOperationException(
                     SessionData == null
                         ? "SessionData is null when set_FlxSessionContext called"
                         : "SessionData is not TelvoniaSessionData when set_FlxSessionContext called, real Type is " + (SessionData?.GetType()).ShortName())).BinarySecurityToken = value;
        }
    }

    /// <summary>
    /// The override stays in effect until CleanOverrideFlxSessionContext is called; while it is
    /// set, reads return it and writes throw.
    /// </summary>
    public void OverrideFlxSessionContext(string flxSessionContext) => 
        OverrideFlxSessionContextData = flxSessionContext;

    /// <summary>
    /// After clearing, reads fall back to the BinarySecurityToken held in the session data.
    /// </summary>
    public void CleanOverrideFlxSessionContext() =>
        OverrideFlxSessionContextData = null;

    // determines the global level of DryRun (should be used through DataContext.IsDryRun)
    public override bool IsGlobalDryRun => TelvoniaSettings.GdsDryRunTelvonia;

    /// <summary>
    /// An empty sequence means no carrier is excluded by pattern.
    /// </summary>
    protected override IEnumerable<Regex> BlacklistCarrierRegexes => Array.Empty<Regex>();
    #endregion ISession::Optimization

    #region New Member
    public string NdcVersion => Backend.NdcVersion;
    public string FlxVersion => Backend.FlxVersion;
    /// <summary>
    /// Stays null until InitGdsConnectionParamsAsync has filled the connection parameters for the
    /// current PCC.
    /// </summary>
    public ITelvoniaConnectionParamsRO GdsConnectionParams => MySessionData?.TelvoniaConnectionParams;

    protected static TelvoniaBackend Backend
    {
        get
        {
            // Double-checked lookup: the unlocked test avoids taking the lock on the common path,
            // and the test is repeated under the lock so two threads do not both search and
            // replace the reference.
            if (_backendRef == null || !_backendRef.TryGetTarget(out var backend))
                lock (_backendLock) {
                    // The weak reference can lose its target, in which case the backend is
                    // searched again and the same WeakReference object is retargeted rather than
                    // replaced.
                    if (_backendRef == null || !_backendRef.TryGetTarget(out backend)) {
                        // The backend is matched by name, ignoring case. The result must also be
                        // an TelvoniaBackend, or it counts as missing and throws.
                        backend = ObjectFabric.Backends.FirstOrDefault(b => string.Equals(@"Telvonia", b.Name, StringComparison.OrdinalIgnoreCase)) as TelvoniaBackend;
                        if (backend == null)
                            throw new ApplicationException(@"Cannot get backend with name ""Telvonia""");
                        if (_backendRef == null) _backendRef = new WeakReference<TelvoniaBackend>(backend);
                        else _backendRef.SetTarget(backend);
                    }
                }
            return backend;
        }
    }

    public static string CarrierFromOrderId(string orderId)
    {
        return "AA";
    }

    protected static FillDataResult LogFillDataResult(string message)
    {
        // The message text always names ProcessItineraryReadAsync, whichever caller logs through
        // this helper.
        Log.ForContext<TelvoniaSession>().Error("ProcessItineraryReadAsync returns with error message='{Message}'", message);
        return new FillDataResult(true, message);
    }

    private static decimal ScaleDown(decimal amount, int scale)
    {
        // Divisors for scales 0 to 4; larger scales recurse, dividing by 10000 and lowering the
        // scale by 4 each time.
        int[] scaleDownAmount = { 1, 10, 100, 1000, 10000 };
        // Example: amount 12345 at scale 2 gives 12345 / 100 = 123.45; at scale 6 it first gives
        // 1.2345 with scale 2 left, then 0.012345. The scale must be non-negative to index the
        // table.
        var result = scale < scaleDownAmount.Length ? amount / scaleDownAmount[scale] : ScaleDown(amount / scaleDownAmount.Last(), scale - (scaleDownAmount.Length - 1));
        return result;
    }

    private static void FlxFillBookAlerts(GdsBooking book, PNRViewRS response)
    {
        var notifications = response.PendingNotifications;
        // When there are no notifications at all, the booking's existing alerts are left untouched
        // rather than cleared.
        if (notifications == null) return;

        var alerts = new List<GdsFlxAlert>();
        foreach (var notification in notifications)
        {
            // Only special service request notifications become alerts; other notification kinds
            // are skipped.
            if (notification?.Item is not PendingNotificationSpecialServiceRequest ssr) continue;

            var alertDate = FromDateAndTime(notification.Date, notification.Time, false);
            // The sequence number is alerts.Count + 1, so kept alerts are numbered 1, 2, 3 and
            // skipped notifications use no number.
            var alert = new GdsFlxAlert(
                new GdsSsrAlert(notification.ElementNumber, alerts.Count + 1, ssr.AirlineCode, ssr.SSRCode, ssr.ActionCode?.Value,
                    new[] { ssr.Text }, null, null, alertDate,
                    ChangeTypeEnumExtender.FromCode(ssr.ActionCode?.ActionCodeData), false),
                alertDate);
            alerts.Add(alert);
        }
        // Replaces the booking's alerts with the collected set, which is an empty array when
        // notifications exist but none is an SSR.
        book.SetFlxAlerts(alerts.ToArray());
    }

    private GdsStoredPqBase[] FindFixedPQsForValuation(GdsStoredPqBase[] storedActuals, DataContext context, GdsBooking book, IGdsPricing valuation)
    {
        var result = storedActuals;
        // The last PQs supply the candidates that may stand in for stored entries that are not
        // fixed PQs.
        var lastPqs = book.GetLastPQs(context, false);
        var fixedPqs = storedActuals.OfType<GdsFixedPQ>().ToArray();
        var otherPqs = storedActuals.Except(fixedPqs).ToArray();
        // If every stored entry is already a fixed PQ, the input array itself is returned
        // unchanged.
        if (otherPqs.Length != 0)
        {
            var matchedPqs = new List<GdsFixedPQ>();
            foreach (var storedPq in otherPqs)
            {
                foreach (var lastPq in lastPqs)
                {
                    // A last PQ matches a non-fixed stored entry when it covers at least one of
                    // the valuation's passengers and has the same flight segments as that entry.
                    var hasPax = lastPq.HasOneOfPaxes(valuation.PaxIndexes);
                    var sameSegments = lastPq.SameSegments(storedPq.FlightSegmentValuedDescriptors);
                    if (hasPax & sameSegments) matchedPqs.Add(lastPq);
                }
            }
            result = fixedPqs.Concat(matchedPqs).ToArray();
            // The same last PQ can match several stored entries, so Distinct removes repeats after
            // fixed and matched PQs are joined.
            result = result.Distinct().ToArray();
        }
        return result;
    }

    #endregion New Member

    #region ISession

    #region ISession::Services _used_

    /// <summary>
    /// The identifier combines the UTC time down to ten-millionths of a second with the GDS type
    /// and the current PCC.
    /// </summary>
    public override string GenerateMessageId() => string.Format("mid:{0:yyyyMMdd-HHmmss-fffffff}@{1}({2})", DateTime.UtcNow, GDSType, CurrentPCC);

    #endregion ISession::Services _used_

    #region ISession Not Yet __unimplemented__

    protected override void OnAfterError(DataContext context, string  lastCommand) {}
    protected override Task OnAfterErrorAsync(DataContext context, string lastCommand) =>
        Task.CompletedTask;

    protected override void OnAfter_OK(DataContext context, string lastCommand, GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart) { }

    // CheckConnectionAsync - do nothing, no required pinging.
    protected override Task<bool> OnCheckConnectionAsync(DataContext context, CancellationToken ct, TimeSpan? requiredSessionIdleTime = null) =>
        Task.FromResult(true);

    /// <summary>
    /// Blocks the calling thread until the async version completes.
    /// </summary>
    protected override bool OnClearData(DataContext context) => BelbeRix.AsyncHelpers.RunSync(() => OnClearDataAsync(context));

    protected override async Task<bool> OnClearDataAsync(DataContext context)
    {
        // The MCT violation is reset before the early returns, so it is cleared even when nothing
        // is sent.
        _mctViolation = null;

        // With no session token there is no open transaction to discard.
        if (FlxSessionContext == null) return true;

        if (!IsDirty) return true;

        // Pending changes are discarded through the ignore-transaction call, which uses no
        // cancellation token so the rollback cannot be cancelled part-way.
        var IgnoreTransactionFunc = new FlxPNRCreateIgnoreTransactionFunction(this);
        var IgnoreTransactionResult = await IgnoreTransactionFunc.IgnoreTransactionAsync(context, CancellationToken.None);

        if (!IgnoreTransactionResult)
        {
            // A failed rollback is recorded as a broken connection and reported as false.
            SetLastCommandError(IgnoreTransactionFunc.ToString(),
                                AnalyzeErrorResult.BrokenConnection(IgnoreTransactionFunc.ErrorMessage, errorShortMsg: null, errorDescription: null));
            return false;
        }

        return true;
    }

    protected override string OnClearRemarkText(string remarkText)
    {
        if (string.IsNullOrEmpty(remarkText)) return remarkText;

        // Trimming comes first, so the 126-character limit applies to the trimmed text; a
        // 200-character remark keeps only its first 126 characters.
        var result = remarkText.Trim();
        if (result.Length > 126) result = result.Remove(126);
        // Each of the characters < > & " ' is passed to ReplaceAll to be replaced with a dash.
        result = result.ReplaceAll(@"<>&""'", "-");

        return result;
    }

    protected override GdsSession.GdsFunctionResult OnCommitAndReread(DataContext context, GdsBooking book) =>
        BelbeRix.AsyncHelpers.RunSync(() => OnCommitAndRereadAsync(context, book, CancellationToken.None));

    protected override async Task<GdsSession.GdsFunctionResult> OnCommitAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        _mctViolation = null;
        // The session stays open because the booking is read back on it right after the commit.
        GdsSession.GdsFunctionResult result = await OnCommitChangesAsync(context, closeSession: false, ct).ConfigureAwait(false);
        if (result.OK)
        {
            PNRViewRS reply;
            // When IsAAAFull is false, the generic PNR lookup is used; the as-cast yields null if
            // that lookup returns another response type.
            if (!IsAAAFull)
            {
                reply = await GetBookResponseByPnrAsync(context, book.PNR, ct) as PNRViewRS;
            }
            else
            {
                var func = new FlxPNRRetrieveFunction(this);
                reply = await func.PNRRetrieveAsync(context, book.PNR, ct).ConfigureAwait(false);
            }
            
            var fillResult = await FlxProcessItineraryReadAsync(
                context, 
                reply, 
                book, 
                ct: ct
                ).ConfigureAwait(false);
            // Success requires both an OK status and a filled object; otherwise the commit result
            // is replaced by an error result, so its commit flags are not returned.
            if (fillResult.Status == FillDataResultStatusEnum.OK && fillResult.FilledObject != null) result.WasReread = true;
            else result = new GdsSession.GdsFunctionResult("Cannot re-read reservation, " + fillResult.ErrorMessage);
        }
        return result;
    }

    protected override GdsSession.GdsFunctionResult OnCommitChanges(DataContext context, bool closeSession) =>
        BelbeRix.AsyncHelpers.RunSync(() => OnCommitChangesAsync(context, closeSession, CancellationToken.None));

    protected override async Task<GdsSession.GdsFunctionResult> OnCommitChangesAsync(DataContext context, bool closeSession, CancellationToken ct)
    {
        Log.ForContext<TelvoniaSession>().Verbose("CommitChangesAsync(closeSession={CloseSession}) SessionId={SessionId}", closeSession, SessionId);
        // With no session token nothing is pending, so the commit counts as done and successful.
        if (FlxSessionContext == null) return new GdsSession.GdsFunctionResult(true
            , wasCommitted: true
            , wasCommitOK: true);
        // In dry-run mode nothing is sent and the call reports failure with a message.
        if (context.IsDryRun)
        {
            Log.ForContext<TelvoniaSession>().Warning("Test mode. Cannot make OnCommitChangesAsync");
            return new GdsSession.GdsFunctionResult("Test mode. Cannot make OnCommitChangesAsync");
        }

        var func = new FlxPNRCreateCommitTransactionFunction(this);
        var isReallyCommitted = await func.CommitTransactionAsync(context, ct).ConfigureAwait(false);

        // The single commit outcome is used for all three flags.
        var result = new GdsSession.GdsFunctionResult(
            isReallyCommitted,
            wasCommitted: isReallyCommitted,
            wasCommitOK: isReallyCommitted);

        // Runs only after a real commit and does not receive the cancellation token.
        if (isReallyCommitted) await AaaEmptyAsync(context);

        return result;
    }

    #region ISession CreateSession

    protected override async Task<bool> OnCreateSessionAsync(DataContext context, CancellationToken ct)
    {
        // The flag is set before any work, so it stays true even when the steps below throw.
        IsCalledMark13340_OnCreateSessionAsync = true;
        bool initResult;
        try
        {
            initResult = await InitGdsConnectionParamsAsync(context, CurrentPCC, "Called from OnCreateSession", ct);
        }
        catch (Exception ex)
        {
            Log.ForContext<TelvoniaSession>().Debug(ex, "NEWCREDS- Exception from InitGdsConnectionParams or it returns FALSE when called from OnCreateSession");
            // Any exception from the parameter setup is wrapped as fatal, so session creation
            // never returns false.
            throw new FatalFunctionCallException(nameof(OnCreateSessionAsync), "Exception from InitGdsConnectionParams", ex);
        }
        // A false result is also fatal; the specific cause was already recorded by
        // InitGdsConnectionParamsAsync.
        if (!initResult)
        {
            Log.ForContext<TelvoniaSession>().Debug("NEWCREDS- InitGdsConnectionParams in OnCreateSession returns FALSE");
            throw new FatalFunctionCallException(nameof(OnCreateSessionAsync),
                "Can't create session for PCC " + CurrentPCC + ", PCC credentials are not configured properly");
        }

        return true;
    }

    /// <summary>
    /// gets all needed information to SessionData.TelvoniaConnectionParams then can call CreateSessionAsync
    /// </summary>
    private async Task<bool> InitGdsConnectionParamsAsync(DataContext context, string pcc, string logText, CancellationToken ct)
    {
        // Each of the three lookups below returns false on a missing result and records a
        // no-repeat error under SwitchPcc's name.
        var officeEx = await OfficeInfoExTelvonia.GetOfficeInfoExTelvoniaAsync(context, pcc, ct: ct);
        if (officeEx == null)
        {
            Log.ForContext<TelvoniaSession>().Debug("NEWCREDS- GetOfficeInfoExTelvonia returns null for {Pcc}", pcc);
            SetLastCommandError(nameof(SwitchPcc), AnalyzeErrorResult.NoRepeat("No Telvonia Office Info for " + pcc));
            return false;
        }

        // The carrier connection is chosen by matching its code against the office's prefixed
        // carrier code; the first match wins.
        var carrierConnection = TelvoniaSettings.TelvoniaCarrierConnections.FirstOrDefault(s => s.CarrierCode == officeEx.CarrierCodePrefixed);
        if (carrierConnection == null)
        {
            Log.ForContext<TelvoniaSession>().Debug("NEWCREDS- No TelvoniaCarrierConnection settings found for {Carrier}", officeEx.CarrierCodePrefixed);
            SetLastCommandError(nameof(SwitchPcc), AnalyzeErrorResult.NoRepeat($"No Telvonia Carrier Connection setting for {pcc}"));
            return false;
        }

        // The IATA code comes from the general office info for this GDS and PCC, and a blank value
        // counts as missing.
        var iata = (await GdsOfficeInfo.GetOfficeInfoAsync(context, GDSType, pcc, ct: ct))?.AgentIataCode;
        if (string.IsNullOrWhiteSpace(iata))
        {
            Log.ForContext<TelvoniaSession>().Debug("NEWCREDS- GetCurrentOffice returns no IATA code");
            SetLastCommandError(nameof(SwitchPcc), AnalyzeErrorResult.NoRepeat("No Office Info for " + pcc));
            return false;
        }

        // Connection parameters are only stored once all three lookups have succeeded; the log
        // line below reads them back through GdsConnectionParams.
        MySessionData.TelvoniaConnectionParams = new TelvoniaConnectionParams(carrierConnection, officeEx, iata);
        Log.ForContext<TelvoniaSession>().Debug("NEWCREDS+ {LogText} GdsConnectionParams: PCC={PCC}, Url={Url}, IATA={IATA}, TC_Trace={TRACE}",
            logText, pcc, GdsConnectionParams.BaseUrl, GdsConnectionParams.IATA, GdsConnectionParams.Trace);

        return true;
    }
    #endregion ISession CreateSession

    /// <summary>
    /// Always reports success without sending anything.
    /// </summary>
    protected override Task<bool> OnDesignateTicketPrinterAsync(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress, CancellationToken ct) =>
        Task.FromResult(true);

    #endregion ISession Not Yet __unimplemented__

    #endregion ISession
}
