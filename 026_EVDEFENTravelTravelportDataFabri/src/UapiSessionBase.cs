/*
 * Runs a GDS booking session that pairs a universal-record web session with an optional cryptic
 * terminal session. It keeps the current universal record in Record and moves it to LastRecord
 * whenever the session is terminated or cleared. Pending changes queue up in Operations until
 * InternalCommit applies them. InternalCommit first commits or ignores the cryptic session, then
 * ends the booking in the universal-record session, then sends the queued Operations through
 * UniversalRecordModifyFunction, retrying when certain host messages appear. OnCreateSessionAsync
 * empties Operations before it checks the connection, so a new session never inherits changes
 * queued in an earlier one. Shared regexes are created once, on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

using System.Net.Http;

public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
{
    /// <summary>
    /// These backing fields are volatile so that the double-checked locking in the getters below
    /// never hands out a reference to a Regex that is only partly built.
    /// </summary>
    private volatile static Regex _defaultCarrierRegex = null;
    private volatile static Regex _ttlFareNoteDateRegex = null;
    private volatile static Regex _ttlFareNoteRegex     = null;
    private volatile static Regex _ttlFareNoteDaysRegex = null;
    private volatile static Regex _baggageBagRegex      = null;
    private volatile static Regex _paxTypeRemarkRegex   = null;

    /// <summary>
    /// Checks once without the lock and again inside RegexLock, so only one thread builds the
    /// instance. For example, "VALIDATING CARRIER DEFAULT XY" yields the carrier group "XY".
    /// </summary>
    private static Regex DefaultCarrierRegex
    {
        get
        {
            if (_defaultCarrierRegex is not null)
                return _defaultCarrierRegex;
            lock (RegexLock)
            {
                if (_defaultCarrierRegex is not null)
                    return _defaultCarrierRegex;
                _defaultCarrierRegex = new Regex(@"VALIDATING CARRIER DEFAULT (?<carrier>\w\w)",
                    RegexOptions.Compiled | RegexOptions.Singleline);
            }
            return _defaultCarrierRegex;
        }
    }

    /// <summary>
    /// Captures the day and month before the last-ticketing-date phrase: "15MAR IS LAST DATE TO
    /// TICKET" yields the date "15MAR". Matching ignores case and is abandoned after 5 seconds.
    /// </summary>
    private static Regex TtlFareNoteDateRegex
    {
        get
        {
            if (_ttlFareNoteDateRegex is not null)
                return _ttlFareNoteDateRegex;
            lock (RegexLock)
            {
                if (_ttlFareNoteDateRegex is not null)
                    return _ttlFareNoteDateRegex;
                _ttlFareNoteDateRegex = new Regex(
                    @"(?<date>\d{1,2}(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)) IS LAST DATE TO TICKET", RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(5));
            }
            return _ttlFareNoteDateRegex;
        }
    }

    /// <summary>
    /// The hours figure must have a space on each side, so " 24 HRS " yields hours "24", but
    /// "24HRS" does not match. HRS comes before HR in the alternation, so the longer form is tried
    /// first.
    /// </summary>
    private static Regex TtlFareNoteRegex
    {
        get
        {
            if (_ttlFareNoteRegex is not null)
                return _ttlFareNoteRegex;
            lock (RegexLock)
            {
                if (_ttlFareNoteRegex is not null)
                    return _ttlFareNoteRegex;
                _ttlFareNoteRegex = new Regex(@" (?<hours>\d+) (?:HRS|HR) ", RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(5));
            }
            return _ttlFareNoteRegex;
        }
    }

    /// <summary>
    /// Works like TtlFareNoteRegex but for days: " 3 DAYS " yields days "3".
    /// </summary>
    private static Regex TtlFareNoteDaysRegex
    {
        get
        {
            if (_ttlFareNoteDaysRegex is not null)
                return _ttlFareNoteDaysRegex;
            lock (RegexLock)
            {
                if (_ttlFareNoteDaysRegex is not null)
                    return _ttlFareNoteDaysRegex;
                _ttlFareNoteDaysRegex = new Regex(@" (?<days>\d+) (?:DAYS|DAY) ", RegexOptions.IgnoreCase | RegexOptions.Compiled, TimeSpan.FromSeconds(5));
            }
            return _ttlFareNoteDaysRegex;
        }
    }

    /// <summary>
    /// Every part of the pattern is optional, so it matches any input, at worst with an empty
    /// match, and callers must check each group's Success. "UPTO50LB/23KG AND UPTO62LI/158CM"
    /// yields weightlb 50, weightkg 23, lengthli 62 and lenthcm 158.
    /// </summary>
    private static Regex BaggageBagRegex
    {
        get
        {
            if (_baggageBagRegex is not null)
                return _baggageBagRegex;
            lock (RegexLock)
            {
                if (_baggageBagRegex is not null)
                    return _baggageBagRegex;
                _baggageBagRegex = new Regex(@"(?:UPTO(?<weightlb>\d+)LB/(?<weightkg>\d+)KG(?: AND UPTO(?<lengthli>\d+)LI/(?<lenthcm>\d+)CM)?)?", RegexOptions.Compiled, TimeSpan.FromSeconds(5));
            }
            return _baggageBagRegex;
        }
    }

    /// <summary>
    /// Holds the latest read response. The commit retry path overwrites it after a reread, and
    /// terminate and clear reset it to null.
    /// </summary>
    protected BaseRsp1 BookReadResponse;

    /// <summary>
    /// Returns an array copy, so callers cannot change the queued list through this property.
    /// </summary>
    public TravelportOperationBase[] PlannedOperations => Operations.ToArray();

    /// <summary>
    /// After terminate or clear, Record is null and the record that was moved into LastRecord is
    /// returned instead.
    /// </summary>
    public UniversalRecord CurrentOrLastUniversalRecord { get => Record ?? LastRecord; }
    public UniversalRecord DebugUniversalRecord { get => Record; }
    /// <summary>
    /// Installs an already processed record and caches it under the given PNR, so later cached
    /// reads see the same record.
    /// </summary>
    internal void SetProcessedUniversalRecord(DataContext context, UniversalRecord record, string pnr)
    {
        Record = record;
        SetCachedBookResponse(context, pnr, record);
    }
    /// <summary>
    /// Terminate always resets this to null; clear resets it only when no PCC switch is in
    /// progress.
    /// </summary>
    internal DateTime? PricingTicketingTimeLimit { get; private set; }
    internal string? PricingTicketingTimeLimitInfo { get; private set; }

    /// <summary>
    /// Message counter, incremented only under _msgIdLock inside GenerateMessageId.
    /// </summary>
    private long _msgId;

    protected UniversalRecord? Record;
    protected UniversalRecord? LastRecord;

    private AirPriceRsp? _pricingAnswer;

    private IGdsPricing? _lastPricing;
    private DateTime      _lastPricingTime;

    private FareTypeEnum _pricingFareTypes;
    private string? _accountCodes;
    private string? _userName;

    public const string PricingNotePrefix = "Pricing note:";

    public string UniversalPnr { get; set; }

    public CrypticSessionBase? CrypticSession { get; internal set; }

    /// <summary>
    /// GetUserName is called once and its result kept; a null result would make the next read call
    /// it again.
    /// </summary>
    public string UserName => _userName ??= GetUserName();
    protected abstract string GetUserName();

    public abstract bool UseUapiSession { get; }

    public abstract UapiBackendBase Backend { get; }

    public abstract bool UseCrypticPricing { get; }

    protected abstract Task<string> OnCrypticStoreActualCostsAsync(DataContext context, GdsBooking book, GdsPricing[] pricings, int delayBeforeRereadSeconds, string[] ticketNumbersToVoid, CancellationToken ct);

    /// <summary>
    /// Only GdsEnum.Galileo has a configured limit. Any other GDS type logs a fatal entry and falls
    /// back to 5 sessions.
    /// </summary>
    public override int MaxAllowedSessions
    {
        get
        {
            if (this.GDSType == GdsEnum.Galileo)
                return GalileoSettings.GalileoMaxGdsSessionCount;

            _logger.Fatal("Method UapiSessionBase.MaxAllowedSessions doesn't not support {Gds}", this.GDSType);
            return 5;
        }
    }

    public override bool NeedNewPqAfterVoid
    {
        get => true;
    }

    public override TimeSpan MaxPoolTtl
    {
        get => TimeSpan.FromMinutes(15);
    }

    /// <summary>
    /// GdsEnum.Galileo sessions expire after 100 seconds; every other type gets 15 minutes.
    /// </summary>
    public override TimeSpan SessionTTL
    {
        get
        {
            return this.GDSType switch
            {
                GdsEnum.Galileo => TimeSpan.FromSeconds(100),
                _ => TimeSpan.FromMinutes(15),
            };
        }
    }

    /// <summary>
    /// The counter is shared by all threads, and the thread id tells the callers apart. For
    /// example, the third call, made on managed thread 12, returns "3[12]".
    /// </summary>
    public override string GenerateMessageId()
    {
        lock (_msgIdLock)
            return $"{++_msgId}[{Thread.CurrentThread.ManagedThreadId}]";
    }

    protected override int MaxRetentionDays => 336;

    /// <summary>
    /// CurrentPNR may hold two locators joined by '|'. "ABC123|XYZ789" gives "ABC123", a value with
    /// no '|' is returned whole, and null or whitespace is returned unchanged.
    /// </summary>
    public string CurrentProviderPnr
    {
        get
        {
            if (string.IsNullOrWhiteSpace(CurrentPNR))
                return CurrentPNR;
            var providerPnrAndPnr = CurrentPNR.Split('|');
            return providerPnrAndPnr[0];
        }
    }

    protected override GdsSessionData DeserializeSessionData(string data)
    {
        return UapiSessionData.Deserialize(this, data);
    }
    protected override GdsSessionData CreateSessionData(string conversationId, string initialPcc, string contextId)
    {
        return new UapiSessionData(this, conversationId, initialPcc, contextId);
    }

    /// <summary>
    /// IsStatefull only ever switches on here and is never reset. An open universal-record session
    /// is pinged first and its result wins; otherwise the cryptic session is pinged; with neither
    /// session open, the connection counts as fine.
    /// </summary>
    protected override async Task<bool> OnCheckConnectionAsync(DataContext context, CancellationToken ct, TimeSpan? requiredSessionIdleTime = null)
    {
        IsStatefull |= context.BackendHints.HasFlag(BackendHintEnum.DemandExclusiveAccess);

        if (InUapiSession)
        {
            var func = new PingFunction(this) { RequiredSessionIdleTime = requiredSessionIdleTime };
            if (await func.PingAsync(context, ct).ConfigureAwait(false))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        if (CrypticSession != null)
            return await CrypticSession.PingAsync(context, ct, requiredSessionIdleTime).ConfigureAwait(false);

        return true;
    }

    /// <summary>
    /// A cryptic session that already exists counts as proof of access. Otherwise a temporary one
    /// is opened and then destroyed, and access fails if it could not be created.
    /// </summary>
    protected override async Task<bool> OnCheckAccessibilityAsync(DataContext context, CancellationToken ct)
    {
        if (!await OnCheckConnectionAsync(context, ct).ConfigureAwait(false))
            return false;

        if (CrypticSession != null)
            return true;

        //Create, test & destroy cryptic session.
        await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);

        if (CrypticSession is null)
            return false;

        await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
        return true;
    }

    public string Ping(DataContext context, string marker)
    {
        var func = new PingFunction(this);
        return func.Ping(context, marker);
    }

    public Task<string> PingAsync(DataContext context, string marker, CancellationToken ct)
    {
        var func = new PingFunction(this);
        return func.PingAsync(context, marker, ct);
    }

    /// <summary>
    /// Ignore and Close are sent only while the session holds a token. Dispose and the reset to
    /// null happen in every case, and created masks are cleared before any of these steps.
    /// </summary>
    private void DestroyCrypticSession(DataContext context)
    {
        if (this.CrypticSession is null)
            return;

        CreatedMasks?.Clear();

        if (this.CrypticSession?.Token is not null)
        {
            this.CrypticSession?.Ignore(context);
            this.CrypticSession?.Close(context);
        }

        this.CrypticSession?.Dispose();
        this.CrypticSession = null;
    }

    /// <summary>
    /// Before each step the token is checked again, so once a step leaves the token null, the
    /// remaining steps are skipped. Unlike the synchronous version, disposal here also needs a
    /// token.
    /// </summary>
    protected async Task DestroyCrypticSessionAsync(DataContext context)
    {
        if (this.CrypticSession is null)
            return;

        CreatedMasks?.Clear();

        if (this.CrypticSession?.Token is not null)
            await CrypticSession.IgnoreAsync(context, CancellationToken.None).ConfigureAwait(false);
        if (this.CrypticSession?.Token is not null)
            await CrypticSession.CloseAsync(context, CancellationToken.None).ConfigureAwait(false);
        if (this.CrypticSession?.Token is not null)
            await CrypticSession.DisposeAsync(context).ConfigureAwait(false);

        CrypticSession = null;
    }

    /// <summary>
    /// The record moves to LastRecord before the reset, so CurrentOrLastUniversalRecord still
    /// returns it afterwards. Only when clearConnection is set is the cryptic session torn down,
    /// under _crypticSessionTerminateLock, and the open booking ended with Ignore; the final
    /// dispose-and-null runs in every case.
    /// </summary>
    protected override bool OnTerminate(DataContext context, bool clearConnection)
    {
        _logger.Verbose("OnTerminate() SessionId={SessionId}", SessionId);
        PricingTicketingTimeLimit = null;
        PricingTicketingTimeLimitInfo = null;
        LastRecord = Record;
        Record = null;
        BookReadResponse = null;

        if (clearConnection)
        {
            _crypticSessionTerminateLock.Wait();
            try
            {
                DestroyCrypticSession(context);
            }
            finally
            {
                _crypticSessionTerminateLock.Release();
            }

            if (InUapiSession)
            {
                var func = new BookingEndFunction(this);
                func.Ignore(context);
            }
        }
        CreatedMasks?.Clear();
        CrypticSession?.Dispose(context);
        CrypticSession = null;

        return true;
    }

    /// <summary>
    /// Follows the same order as OnTerminate but waits asynchronously on the lock. The lock is
    /// released in finally even if teardown throws.
    /// </summary>
    protected override async Task<bool> OnTerminateAsync(DataContext context, bool clearConnection)
    {
        _logger.Verbose("OnTerminateAsync() SessionId={SessionId}", SessionId);
        PricingTicketingTimeLimit = null;
        PricingTicketingTimeLimitInfo = null;
        LastRecord = Record;
        Record = null;
        BookReadResponse = null;

        if (clearConnection)
        {
            await _crypticSessionTerminateLock.WaitAsync().ConfigureAwait(false);
            try
            {
                await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
            }
            finally
            {
                _crypticSessionTerminateLock.Release();
            }

            if (InUapiSession)
            {
                var func = new BookingEndFunction(this);
                await func.IgnoreAsync(context, CancellationToken.None).ConfigureAwait(false);
            }
        }
        CreatedMasks?.Clear();
        if (CrypticSession != null)
            await CrypticSession.DisposeAsync(context).ConfigureAwait(false);
        CrypticSession = null;

        return true;
    }

    /// <summary>
    /// While a PCC switch is in progress, the record and time-limit data are kept, yet an open
    /// universal-record session still ends the booking with Ignore and replaces Record with the
    /// result.
    /// </summary>
    protected override bool OnClearData(DataContext context)
    {
        if (!base.PccSwitchingInProgress)
        {
            PricingTicketingTimeLimit = null;
            PricingTicketingTimeLimitInfo = null;
            LastRecord = Record;
            Record = null;
            BookReadResponse = null;
        }

        _logger.Verbose("OnClearData() SessionId={SessionId} ", this.SessionId);
        this.DestroyCrypticSession(context);

        if (this.InUapiSession)
        {
            var func = new BookingEndFunction(this);
            Record = func.Ignore(context);
        }

        return true;
    }

    /// <summary>
    /// Unlike the synchronous version, this also empties Operations when no PCC switch is in
    /// progress. It returns false when ending the booking yields no record.
    /// </summary>
    protected override async Task<bool> OnClearDataAsync(DataContext context)
    {
        if (!base.PccSwitchingInProgress)
        {
            PricingTicketingTimeLimit = null;
            PricingTicketingTimeLimitInfo = null;
            LastRecord = Record;
            Record = null;
            BookReadResponse = null;
            Operations = new List<TravelportOperationBase>();
        }

        _logger.Verbose("OnClearDataAsync() SessionId={SessionId} ", SessionId);
        await DestroyCrypticSessionAsync(context).ConfigureAwait(false);

        if (InUapiSession)
        {
            var func = new BookingEndFunction(this);
            Record = await func.IgnoreAsync(context, CancellationToken.None).ConfigureAwait(false);
            return Record is not null;
        }

        return true;
    }

    /// <summary>
    /// Drops the booking without saving, opens a fresh session and reloads CurrentPNR. It returns
    /// null if the ignore returned nothing or the new session could not be created.
    /// </summary>
    private async Task<UniversalRecord?> ReopenUapiSessionAsync(DataContext context)
    {
        var func = new BookingEndFunction(this);
        var rq = await func.IgnoreAsync(context, CancellationToken.None).ConfigureAwait(false);
        if (rq is null || !await OnCreateSessionAsync(context, CancellationToken.None).ConfigureAwait(false))
            return null;

        var loadFunc = new BookingDisplayFunction(this);
        return await loadFunc.LoadAsync(context, CurrentPNR, CancellationToken.None).ConfigureAwait(false);
    }

    private UniversalRecord? ReopenUapiSession(DataContext context)
    {
        var func = new BookingEndFunction(this);
        var rq = func.Ignore(context);
        if (rq is null || !OnCreateSession(context))
            return null;

        var loadFunc = new BookingDisplayFunction(this);
        return loadFunc.Load(context, CurrentPNR);
    }

    /// <summary>
    /// Blocks on the async version through AsyncHelpers.RunSync, so both paths share the same
    /// creation logic.
    /// </summary>
    protected override bool OnCreateSession(DataContext context)
    {
        return AsyncHelpers.RunSync(() => OnCreateSessionAsync(context, CancellationToken.None));
    }
    
    public bool IsStatefull { get; set; }

    /// <summary>
    /// This path tolerates a null context, whereas OnCheckConnectionAsync reads
    /// context.BackendHints directly.
    /// </summary>
    protected override Task<bool> OnCreateSessionAsync(DataContext context, CancellationToken ct)
    {
        IsStatefull = IsStatefull || (context != null && (context.BackendHints & BackendHintEnum.DemandExclusiveAccess) == BackendHintEnum.DemandExclusiveAccess);
        Operations = new List<TravelportOperationBase>();
        return OnCheckConnectionAsync(context, ct);
    }

    /// <summary>
    /// If the last command ran with credentials other than the common ones, this switches back to
    /// the common credentials and disposes the transport built for the others.
    /// </summary>
    protected override void OnAfter_OK(DataContext context, string lastCommand, GdsFunctionTypeEnum functionType, GdsBookingPartEnum changedPart)
    {
        if (_useCredentials != _commonCredentials)
        {
            _useCredentials = _commonCredentials;
            DisposeTransport();
        }
    }

    protected override void OnAfterError(DataContext context, string lastCommand)
    {
        if (_useCredentials != _commonCredentials)
        {
            _useCredentials = _commonCredentials;
            DisposeTransport();
        }
    }

    protected override async Task OnAfterErrorAsync(DataContext context, string lastCommand)
    {
        if (_useCredentials != _commonCredentials)
        {
            _useCredentials = _commonCredentials;
            await DisposeTransportAsync();
        }
    }

    private NetworkCredential _commonCredentials;
    private NetworkCredential _useCredentials;

    protected override GdsErrorBanSetting[] BanSwitchPccResponses => TravelportSettings.BanSwitchPccResponses;

    /// <summary>
    /// A PCC switch only drops the cryptic session; the universal-record side is kept and the
    /// method always reports success.
    /// </summary>
    protected override async Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct)
    {
        await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// The booking is reread only after a successful commit, and the commit and reread results are
    /// merged with Union. A failed commit is returned without a reread.
    /// </summary>
    protected override GdsFunctionResult OnCommitAndReread(DataContext context, GdsBooking book)
    {
        var res = InternalCommit(context);
        if (res.OK)
        {
            base.AaaFilled(context, book.PNR);
            return res.Union(AsyncHelpers.RunSyncExclusive(() => FillBookingAsync(context, book, false, CancellationToken.None)));
        }
        else
            return res;
    }

    protected override async Task<GdsFunctionResult> OnCommitAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
    {
        var result = await InternalCommitAsync(context, ct).ConfigureAwait(false);
        if (result.OK)
        {
            base.AaaFilled(context, book.PNR);
            var r2 = result;
            var r1 = await FillBookingAsync(context, book, false, ct).ConfigureAwait(false);

            return r2.Union(r1);
        }
        else
            return result;
    }

    protected override GdsFunctionResult OnCommitChanges(DataContext context, bool closeSession)
    {
        return InternalCommit(context);
    }

    protected override Task<GdsFunctionResult> OnCommitChangesAsync(DataContext context, bool closeSession, CancellationToken ct)
    {
        return InternalCommitAsync(context, ct);
    }

    /// <summary>
    /// Needs a locked PNR. It runs three phases in order: the cryptic session is committed or
    /// ignored, the universal-record booking is ended, then the queued Operations are sent. A
    /// failure in an earlier phase stops the later ones.
    /// </summary>
    private GdsFunctionResult InternalCommit(DataContext context)
    {
        if (string.IsNullOrWhiteSpace(PNRLock))
            return new GdsFunctionResult("No locked PNR to commit changes");

        var errors = new List<string>();
        // A null here means its phase did not run. committed means changes were accepted or
        // ignored without error, while reallyCommitted means changes were actually written.
        bool? committed = null;
        bool? reallyCommitted = null;

        if (this.CrypticSession != null)
        {
            // A dry run, or a cryptic session without changes, is ignored instead of committed, so
            // nothing reaches the host.
            if (this.IsDryRun(context) || !this.CrypticSession.HasChanges)
            {
                _logger.Debug("InternalCommit discarded. IsDryRun={IsDryRun} CrypticSession.HasChanges={CrypticSessionChanges}", this.IsDryRun(context), CrypticSession.HasChanges);
                reallyCommitted = false;
                committed = this.CrypticSession.Ignore(context).OK;
                CreatedMasks?.Clear();
            }
            else
            {
                committed = reallyCommitted = this.CrypticSession.Commit(context);
            }

            if (committed is false)
                errors.Add(LastCommandError ?? "Could not commit changes.");

            // After this phase the cryptic session is always closed and released, whether it
            // committed or not.
            this.CrypticSession?.Close(context);
            this.CrypticSession?.Dispose();
            this.CrypticSession = null;
        }

        // A dry run drops every queued operation and returns before the universal-record phase.
        // With no cryptic session, the result reports success.
        if (IsDryRun(context))
        {
            _logger.Verbose("DryRun! Drop operations: {Operation}",
                string.Join("\r\n", Operations.Select(op => op.ToString())));
            Operations = new List<TravelportOperationBase>();
            return new GdsFunctionResult(committed ?? true, committed ?? true, false, false, errors.ToArray());
        }
        else if (committed.HasValue && !committed.Value)
        {
            _logger.Debug("Errors after cryptic session commit: {Errors}", string.Join("\r\n", errors));
            return new GdsFunctionResult(false, false, false, false, errors.ToArray());
        }

        if (this.InUapiSession)
        {
            var func = new BookingEndFunction(this);
            if (this.IsDryRun(context))
            {
                reallyCommitted = false;
                Record = func.Ignore(context);
                CreatedMasks?.Clear();
            }
            else
                Record = func.Commit(context);

            // A missing record after ending the booking fails the whole commit, and the queued
            // operations are not sent.
            if (Record is null)
            {
                errors.Add(LastCommandError ?? "UniversalRecord was not read.");
                return new GdsFunctionResult(false, false, false, false, errors.ToArray());
            }
            committed = true;
        }

        // repeatCount is decremented at the start of each pass, so a failure may be retried only
        // while it is still above zero. Pass one leaves 4 and pass five leaves 0, which gives at
        // most five modify passes.
        const int repeatMaxCount = 5;
        int repeatCount = repeatMaxCount;

        bool repeatTrueError;
        do
        {
            repeatCount--;
            repeatTrueError = false;
            // With nothing queued the commit succeeds, but reallyCommitted defaults to false here,
            // whereas a successful modify defaults it to true.
            if (Operations == null || Operations.Count == 0)
            {
                _logger.Verbose("Nothing to commit to Travelport. committed={Committed}; reallyCommitted={ReallyCommitted};", committed, reallyCommitted);
                return new GdsFunctionResult(true, committed ?? true, reallyCommitted ?? false, false, errors.ToArray());
            }
            var func = new UniversalRecordModifyFunction(this);

            var result = func.Modify(context, Record, CurrentProviderPnr, Operations);

            // When the modify function asks for a reread and every queued operation is a
            // form-of-payment or remark operation, a fresh record is retrieved and cached, and the
            // modify is tried once more against it.
            if (func.RereadUniversalRecord && Operations.All(op => (op is WriteFopOperation or RemarkOperation or RemoveFopOperation)))
            {
                var retrieveFunc = new UniversalRecordRetrieveFunction(this);
                var rrsp = retrieveFunc.Retrieve(context, Record?.LocatorCode, CurrentProviderPnr);
                BookReadResponse = rrsp;
                if (rrsp is not null)
                {
                    Record = rrsp.UniversalRecord;
                    SetCachedBookResponse(context, CurrentProviderPnr, rrsp.UniversalRecord);
                }

                result = func.Modify(context, Record, CurrentProviderPnr, Operations);
            }

            // The cache is updated even when the modify failed, in which case a null record is
            // passed.
            SetCachedBookResponse(context, CurrentProviderPnr, result?.UniversalRecord);

            var success = result is not null;

            if (success)
            {
                Operations = new List<TravelportOperationBase>();
                return new GdsFunctionResult(true, committed ?? true, reallyCommitted ?? true, false, errors.ToArray());
            }
            else if (func.LastAnswer is not null && repeatCount > 0)
            {
                int increaseTimeOut = 0;
                var multilines =
                    LastCommandError.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                foreach (var line in multilines)
                {
                    // "TR/S CANCELLED" removes pending pricing removals, "LOAD IN PROGRESS" adds a
                    // 7-second pause and "REENTER" simply retries. The pricing-creation check
                    // further down applies only to lines that match none of these.
                    if (line.IndexOf("TR/S CANCELLED", StringComparison.Ordinal) >= 0)
                    {
                        _logger.Debug("Remove 'RemovePricingsOperation' operation from the list");
                        Operations.RemoveAll(op => op is RemovePricingsOperation);
                        repeatTrueError = true;
                    }
                    else if (line.IndexOf("LOAD IN PROGRESS", StringComparison.Ordinal) >= 0)
                    {
                        _logger.Debug("Need to retry operation after delay");
                        increaseTimeOut = 7_000;
                        repeatTrueError = true;
                    }
                    else if (line.IndexOf("REENTER", StringComparison.Ordinal) >= 0)
                    {
                        _logger.Debug("Need to retry operation");
                        repeatTrueError = true;
                    }
                    else if (Operations.Any(op => op is CreatePricingOperation) && 
                             (func.LastAnswer.UniversalRecord?.Items == null ||
                              func.LastAnswer.UniversalRecord.Items.All(r => r.AirPricingInfo == null || r.AirPricingInfo.Length == 0)))
                    {
                        _logger.Debug("Need to retry operation for CreatePricingOperation");
                        repeatTrueError = true;
                    }
                }
                // Before a retry, the record from the failed answer is taken as current and
                // processed into the booking, so the next modify starts from the host's actual PNR
                // state.
                if (repeatTrueError)
                {
                    // Requires that the context holds at least one GdsBooking; only the first one
                    // is used.
                    var book = context.GetObjects<GdsBooking>()[0];
                    Record = func.LastAnswer.UniversalRecord;
                    // PNR was changed
                    var x = AsyncHelpers.RunSync(() => UniversalRecordProcessor.ProcessUniversalRecordAsync(context,
                        func.LastAnswer.UniversalRecord!, book, this, _logger,
                       BookingChangedParts, CancellationToken.None));
                    if (increaseTimeOut > 0)
                        Thread.Sleep(increaseTimeOut);
                }
                else
                    errors.Add(LastCommandError);
            }
            else
                errors.Add(LastCommandError ?? "UniversalRecord was not read.");

        } while (repeatTrueError);

        // Reached when the retries are used up or when an error matched none of the retryable
        // messages. committed here defaults to false.
        return new GdsFunctionResult(false, committed ?? false, reallyCommitted ?? false, false, errors.ToArray());
    }
}
