/*
 * Manages one session with the remote booking service that works on universal records, plus an
 * optional cryptic sub-session opened beside it. Creation, pinging, clearing, terminating and PCC
 * switching keep the current Record, the previous LastRecord, the pricing time limit, the queued
 * Operations and CrypticSession in step. A commit runs in stages: the cryptic session is committed
 * or ignored first, then the stateful booking is ended through BookingEndFunction, then queued
 * operations are sent through UniversalRecordModifyFunction, retrying on known error texts. Most
 * synchronous members mirror an async twin, and some block on async code through AsyncHelpers.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Antlr4.Runtime;
using Antlr4.Runtime.Misc;
using EVDEFEN.API.Internal;
using TG.AntlrParser;
using BrivoLio;
using BrivoLio.Base;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BelbeRix;
using TG.Serilog;
using TG.Service.Protobuf.TG.Travel.DataFabric.Gds.V5;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.BookingManagement.Traveler;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Grammar;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Grammar.Context;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public abstract partial class UapiSessionBase
    : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
{
    public const string PricingNotePrefix = "Pricing note:";
    /// <summary>
    /// Volatile lets the double-checked getters below return a fully built Regex to other threads
    /// without taking RegexLock on every read after the first build.
    /// </summary>
    private static volatile Regex _defaultCarrierRegex;
    private static volatile Regex _ttlFareNoteDateRegex;
    private static volatile Regex _ttlFareNoteRegex;
    private static volatile Regex _ttlFareNoteDaysRegex;
    private static volatile Regex _baggageBagRegex;
    protected BaseRsp1 BookReadResponse;
    /// <summary>
    /// Per-instance counter that GenerateMessageId increments under _msgIdLock, so ids from one
    /// session never repeat.
    /// </summary>
    private long _msgId;
    /// <summary>
    /// Record is the universal record of the working booking. Clear and terminate move it into
    /// LastRecord, so CurrentOrLastUniversalRecord can still return it afterwards.
    /// </summary>
    protected UniversalRecord Record;
    protected UniversalRecord LastRecord;
    private AirPriceRsp _pricingAnswer;
    private IGdsPricing _lastPricing;
    private DateTime _lastPricingTime;
    private FareTypeEnum _pricingFareTypes;
    private string _accountCodes;
    private string _userName;
    private static volatile Regex _paxTypeRemarkRegex;
    /// <summary>
    /// When _useCredentials differs from _commonCredentials by reference, the next finished call
    /// (OK or error) resets it and disposes the transport, so an override lasts only one call.
    /// </summary>
    private NetworkCredential _commonCredentials;
    private NetworkCredential _useCredentials;

    protected abstract string GetUserName();

    public abstract UapiBackendBase Backend { get; }

    public abstract bool UseUapiSession { get; }

    public abstract bool UseCrypticPricing { get; }

    protected abstract Task<string> OnCrypticStoreActualCostsAsync(
        DataContext context, GdsBooking book, GdsPricing[] pricings,
        int delayBeforeRereadSeconds, string[] ticketNumbersToVoid,
        CancellationToken ct);

    /// <summary>
    /// Double-checked locking: the first check is the lock-free fast path, and the second, inside
    /// the lock, stops two racing threads from both building the regex. The pattern captures a
    /// two-character carrier code after a fixed phrase.
    /// </summary>
    private static Regex DefaultCarrierRegex
    {
        get
        {
            if (_defaultCarrierRegex != null)
            {
                return _defaultCarrierRegex;
            }

            lock (RegexLock)
            {
                if (_defaultCarrierRegex != null)
                {
                    return _defaultCarrierRegex;
                }

                _defaultCarrierRegex = new Regex(
                    "VALIDATING CARRIER DEFAULT (?<carrier>\\w\\w)",
                    RegexOptions.Compiled | RegexOptions.Singleline
                );

                return _defaultCarrierRegex;
            }
        }
    }

    /// <summary>
    /// Captures a one- or two-digit day glued to a month abbreviation, e.g. "5MAR" in "5MAR IS LAST
    /// DATE TO TICKET", ignoring case, with a 5-second match timeout.
    /// </summary>
    private static Regex TtlFareNoteDateRegex
    {
        get
        {
            if (_ttlFareNoteDateRegex != null)
            {
                return _ttlFareNoteDateRegex;
            }

            lock (RegexLock)
            {
                if (_ttlFareNoteDateRegex != null)
                {
                    return _ttlFareNoteDateRegex;
                }

                _ttlFareNoteDateRegex = new Regex(
                    "(?<date>\\d{1,2}(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)) IS LAST DATE TO TICKET",
                    RegexOptions.Compiled | RegexOptions.IgnoreCase,
                    TimeSpan.FromSeconds(5)
                );

                return _ttlFareNoteDateRegex;
            }
        }
    }

    /// <summary>
    /// Spaces are required on both sides, so " 24 HRS " yields hours=24 but a number at the very
    /// start or end of the text does not match.
    /// </summary>
    private static Regex TtlFareNoteRegex
    {
        get
        {
            if (_ttlFareNoteRegex != null)
            {
                return _ttlFareNoteRegex;
            }

            lock (RegexLock)
            {
                if (_ttlFareNoteRegex != null)
                {
                    return _ttlFareNoteRegex;
                }

                _ttlFareNoteRegex = new Regex(
                    " (?<hours>\\d+) (?:HRS|HR) ",
                    RegexOptions.Compiled | RegexOptions.IgnoreCase,
                    TimeSpan.FromSeconds(5)
                );

                return _ttlFareNoteRegex;
            }
        }
    }

    /// <summary>
    /// Same shape as the hours pattern: " 3 DAYS " yields days=3.
    /// </summary>
    private static Regex TtlFareNoteDaysRegex
    {
        get
        {
            if (_ttlFareNoteDaysRegex != null)
            {
                return _ttlFareNoteDaysRegex;
            }

            lock (RegexLock)
            {
                if (_ttlFareNoteDaysRegex != null)
                {
                    return _ttlFareNoteDaysRegex;
                }

                _ttlFareNoteDaysRegex = new Regex(
                    " (?<days>\\d+) (?:DAYS|DAY) ",
                    RegexOptions.Compiled | RegexOptions.IgnoreCase,
                    TimeSpan.FromSeconds(5)
                );

                return _ttlFareNoteDaysRegex;
            }
        }
    }

    /// <summary>
    /// Every part is optional, so the pattern can succeed with an empty match. "UPTO50LB/23KG"
    /// gives weightlb=50 and weightkg=23, and the length groups fill only when the " AND
    /// UPTO…LI/…CM" tail follows.
    /// </summary>
    private static Regex BaggageBagRegex
    {
        get
        {
            if (_baggageBagRegex != null)
            {
                return _baggageBagRegex;
            }

            lock (RegexLock)
            {
                if (_baggageBagRegex != null)
                {
                    return _baggageBagRegex;
                }

                _baggageBagRegex = new Regex(
                    "(?:UPTO(?<weightlb>\\d+)LB/(?<weightkg>\\d+)KG(?: AND UPTO(?<lengthli>\\d+)LI/(?<lenthcm>\\d+)CM)?)?",
                    RegexOptions.Compiled,
                    TimeSpan.FromSeconds(5)
                );

                return _baggageBagRegex;
            }
        }
    }

    #region Сессия

    /// <summary>
    /// ToArray gives callers a separate array, so changing it does not alter the queued Operations.
    /// </summary>
    public TravelportOperationBase[] PlannedOperations
        => Operations.ToArray();

    public UniversalRecord CurrentOrLastUniversalRecord => Record ?? LastRecord;

    public UniversalRecord DebugUniversalRecord => Record;

    /// <summary>
    /// Sets the working record and stores it in the book-response cache under the given PNR,
    /// keeping the two in step.
    /// </summary>
    internal void SetProcessedUniversalRecord(DataContext context,
        UniversalRecord record, string pnr)
    {
        Record = record;
        SetCachedBookResponse(context, pnr, record);
    }

    /// <summary>
    /// Both values are reset to null on terminate and on clear when no PCC switch is in progress.
    /// </summary>
    internal DateTime? PricingTicketingTimeLimit { get; private set; }
    internal string PricingTicketingTimeLimitInfo { get; private set; }

    /// <summary>
    /// Universal PNR
    /// </summary>
    public string UniversalPnr { get; set; }

    public CrypticSessionBase CrypticSession { get; internal set; }

    /// <summary>
    /// The name is fetched once and cached. A null result is not cached, so GetUserName runs again
    /// on the next read.
    /// </summary>
    public string UserName => _userName ??= GetUserName();

    /// <summary>
    /// Only GdsEnum.Galileo reads a configured limit. Any other type logs at Fatal level and falls
    /// back to 5.
    /// </summary>
    public override int MaxAllowedSessions
    {
        get
        {
            if (GDSType == GdsEnum.Galileo)
            {
                return GalileoSettings.GalileoMaxGdsSessionCount;
            }

            _logger.Fatal(
                "Method UapiSessionBase.MaxAllowedSessions doesn't not support {Gds}",
                GDSType);
            return 5;
        }
    }

    public override bool NeedNewPqAfterVoid => true;

    public override TimeSpan MaxPoolTtl => TimeSpan.FromMinutes(15);

    /// <summary>
    /// A Galileo session expires after 100 seconds of use; every other type gets 15 minutes.
    /// </summary>
    public override TimeSpan SessionTTL => GDSType switch
    {
        GdsEnum.Galileo => TimeSpan.FromSeconds(100),
        _ => TimeSpan.FromMinutes(15)
    };

    /// <summary>
    /// Produces ids such as "7[12]", meaning counter 7 on managed thread 12. Uniqueness comes from
    /// the locked counter; the thread id is only informational.
    /// </summary>
    public override string GenerateMessageId()
    {
        lock (_msgIdLock)
        {
            return $"{++_msgId}[" +
                   $"{Thread.CurrentThread.ManagedThreadId}]";
        }
    }

    protected override int MaxRetentionDays
    {
        get { return 336; }
    }
    /// <summary>
    /// CurrentPNR may hold several values joined by '|', and the first is the provider PNR:
    /// "ABC123|XYZ" gives "ABC123". Null, empty or whitespace input is returned unchanged.
    /// </summary>
    public string CurrentProviderPnr
    {
        get
        {
            if (string.IsNullOrWhiteSpace(CurrentPNR))
            {
                return CurrentPNR;
            }

            var values = CurrentPNR.Split('|');
            return values[0];
        }
    }

    /// <summary>
    /// Session persistence is delegated to UapiSessionData, which receives this session as its
    /// owner.
    /// </summary>
    protected override GdsSessionData DeserializeSessionData(string data)
    {
        return UapiSessionData.Deserialize(this, data);
    }

    protected override GdsSessionData CreateSessionData(
        string conversationId, string initialPcc, string contextId)
    {
        return new UapiSessionData(this,
            conversationId, initialPcc, contextId);
    }

    protected override async Task<bool> OnCheckConnectionAsync(
        DataContext context, CancellationToken ct,
        TimeSpan? requiredSessionIdleTime = null)
    {
        // The OR makes IsStatefull sticky: once any context carries the KeepSession hint it stays
        // true. This line also reads context.BackendHints, so context must not be null here.
        IsStatefull |=
            context.BackendHints.HasFlag(BackendHintEnum.KeepSession);

        // A stateful session is checked with a real ping. False only means the ping failed, not
        // that the session is closed.
        if (InUapiSession)
        {
            var func = new PingFunction(this)
            {
                RequiredSessionIdleTime = requiredSessionIdleTime
            };

            if (await func.PingAsync(context, ct)
                    .ConfigureAwait(false))
            {
                return true;
            }

            // вызов метода Ping вернул ошибку,
            // при этом сессия может быть открыта и работоспособна
            return false;
        }

        // Without a stateful session, the cryptic session's ping decides. With neither session,
        // the method returns true without any network call.
        if (CrypticSession != null)
        {
            return
                await CrypticSession.PingAsync(context, ct,
                        requiredSessionIdleTime)
                    .ConfigureAwait(false);
        }

        return true;
    }

    /// <summary>
    /// Check session accessibility
    /// </summary>
    protected override async Task<bool> OnCheckAccessibilityAsync(
        DataContext context, CancellationToken ct)
    {
        // Accessibility needs a live connection plus the ability to open a cryptic session. A
        // cryptic session opened only for this test is destroyed again, so the caller's state is
        // unchanged.
        if (!await OnCheckConnectionAsync(context, ct).ConfigureAwait(false))
            return false;

        if (CrypticSession != null)
        {
            return true;
        }

        await PrepareCrypticSessionAsync(context, ct, false)
            .ConfigureAwait(false);

        if (CrypticSession == null)
            return false;

        await DestroyCrypticSessionAsync(context)
            .ConfigureAwait(false);
        return true;
    }

    /// <summary>
    /// Both overloads build a fresh PingFunction and return its reply for the given marker.
    /// </summary>
    public string Ping(DataContext context, string marker)
    {
        var func = new PingFunction(this);
        return func.Ping(context, marker);
    }

    public Task<string> PingAsync(DataContext context,
        string marker, CancellationToken ct)

    {
        var func = new PingFunction(this);
        return func.PingAsync(context, marker, ct);
    }

    /// <summary>
    /// Masks belong to the cryptic session, so they are cleared with it. Ignore and Close run only
    /// while a token exists, meaning a host session is open; Dispose runs whenever the object
    /// exists.
    /// </summary>
    private void DestroyCrypticSession(DataContext context)
    {
        if (CrypticSession == null) return;

        CreatedMasks?.Clear();

        if (CrypticSession?.Token != null)
        {
            CrypticSession?.Ignore(context);
            CrypticSession?.Close(context);
        }

        CrypticSession?.Dispose();
        CrypticSession = null;
    }

    /// <summary>
    /// Teardown steps pass CancellationToken.None, so a caller's cancellation cannot leave the host
    /// session half closed.
    /// </summary>
    protected async Task DestroyCrypticSessionAsync(DataContext context)
    {
        if (CrypticSession == null) return;

        CreatedMasks?.Clear();

        // Ignore and Close each check the token again; DisposeAsync runs whenever the session
        // exists, and the reference is dropped in every case.
        if (CrypticSession?.Token != null)
            await CrypticSession
                .IgnoreAsync(context, CancellationToken.None)
                .ConfigureAwait(false);

        if (CrypticSession?.Token != null)
            await CrypticSession
                .CloseAsync(context, CancellationToken.None)
                .ConfigureAwait(false);

        if (CrypticSession != null)
            await CrypticSession
                .DisposeAsync(context)
                .ConfigureAwait(false);

        CrypticSession = null;
    }

    /// <summary>
    /// Resets the pricing time limit and moves Record into LastRecord. With clearConnection it
    /// destroys the cryptic session under _crypticSessionTerminateLock, then ends the stateful
    /// booking with Ignore, discarding uncommitted changes.
    /// </summary>
    protected override bool OnTerminate(
        DataContext context, bool clearConnection)
    {
        _logger.Verbose(
            "OnTerminate() SessionId={SessionId}", SessionId);

        PricingTicketingTimeLimit = null;
        PricingTicketingTimeLimitInfo = null;

        LastRecord = Record;

        Record = null;
        BookReadResponse = null;
        if (clearConnection)
        {
            // Если из разных потоков одновременно вызвать Terminate,
            // то может произойти исключение внутри DestroyCrypticSession:
            //   System.ArgumentNullException: Value cannot be null. (Parameter 'onlyIdleSessions')
            // Поэтому для вызова DestroyCrypticSession завел монитор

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

        // With clearConnection false this is the only teardown: the cryptic session is disposed
        // without Ignore or Close. After the locked destroy above it is already null, and these
        // calls do nothing.
        CreatedMasks?.Clear();
        CrypticSession?.Dispose(context);
        CrypticSession = null;

        return true;
    }

    /// <summary>
    /// Async twin of OnTerminate. The semaphore is awaited with WaitAsync so no thread blocks while
    /// another termination runs.
    /// </summary>
    protected override async Task<bool> OnTerminateAsync(
        DataContext context, bool clearConnection)
    {
        _logger.Verbose(
            "OnTerminateAsync() SessionId={SessionId}", SessionId);

        PricingTicketingTimeLimit = null;
        PricingTicketingTimeLimitInfo = null;

        LastRecord = Record;

        Record = null;
        BookReadResponse = null;
        if (clearConnection)
        {
            // Если из разных потоков одновременно вызвать Terminate,
            // то может произойти исключение внутри DestroyCrypticSessionAsync:
            //   System.ArgumentNullException: Value cannot be null. (Parameter 'onlyIdleSessions')
            // Поэтому для вызова DestroyCrypticSessionAsync завел монитор

            await _crypticSessionTerminateLock.WaitAsync()
                .ConfigureAwait(false);

            try
            {
                await DestroyCrypticSessionAsync(context)
                    .ConfigureAwait(false);
            }
            finally
            {
                _crypticSessionTerminateLock.Release();
            }

            if (InUapiSession)
            {
                var func = new BookingEndFunction(this);
                await func.IgnoreAsync(context, CancellationToken.None)
                    .ConfigureAwait(false);
            }
        }

        CreatedMasks?.Clear();

        if (CrypticSession != null)
            await CrypticSession.DisposeAsync(context)
                .ConfigureAwait(false);

        CrypticSession = null;
        return true;
    }

    /// <summary>
    /// During a PCC switch the record, its pricing time limit and BookReadResponse are kept so work
    /// on the booking can continue. The cryptic session is destroyed and the stateful booking
    /// ignored either way, and Record takes Ignore's result.
    /// </summary>
    protected override bool OnClearData(DataContext context)
    {
        if (!PccSwitchingInProgress)
        {
            PricingTicketingTimeLimit = null;
            PricingTicketingTimeLimitInfo = null;

            LastRecord = Record;

            Record = null;
            BookReadResponse = null;
        }

        _logger.Verbose("OnClearData() SessionId={SessionId} ", SessionId);

        DestroyCrypticSession(context);
        if (InUapiSession)
        {
            var func = new BookingEndFunction(this);
            Record = func.Ignore(context);
        }

        return true;
    }

    /// <summary>
    /// Unlike the sync version, this also empties the operation queue when no switch is running. In
    /// a stateful session it returns false when Ignore yields no record.
    /// </summary>
    protected override async Task<bool> OnClearDataAsync(DataContext context)
    {
        if (!PccSwitchingInProgress)
        {
            PricingTicketingTimeLimit = null;
            PricingTicketingTimeLimitInfo = null;

            LastRecord = Record;

            Record = null;
            BookReadResponse = null;
            Operations = new List<TravelportOperationBase>();
        }

        _logger.Verbose("OnClearDataAsync() SessionId={SessionId} ", SessionId);

        await DestroyCrypticSessionAsync(context)
            .ConfigureAwait(false);
        if (InUapiSession)
        {
            var func = new BookingEndFunction(this);
            Record = await func.IgnoreAsync(context, CancellationToken.None)
                .ConfigureAwait(false);
            return Record != null;
        }

        return true;
    }

    // ReSharper disable once UnusedMember.Local
    private async Task<UniversalRecord>
        ReopenUapiSessionAsync(DataContext context)
    {
        // Discards the stateful booking, creates a new session and reloads CurrentPNR. Returns
        // null when Ignore returns nothing or session creation fails.
        var func = new BookingEndFunction(this);
        var rec = await func.IgnoreAsync(
                context, CancellationToken.None)
            .ConfigureAwait(false);
        if ((rec == null) ||
            !await OnCreateSessionAsync(context, CancellationToken.None)
                .ConfigureAwait(false))
            return null;
        var loadFunc = new BookingDisplayFunction(this);
        return await loadFunc.LoadAsync(context, CurrentPNR,
                CancellationToken.None)
            .ConfigureAwait(false);
    }

    /// <summary>
    /// Synchronous twin of ReopenUapiSessionAsync, with the same order of steps and the same null
    /// results.
    /// </summary>
    private UniversalRecord ReopenUapiSession(DataContext context)
    {
        var func = new BookingEndFunction(this);
        var rec = func.Ignore(context);
        if ((rec == null) ||
            !OnCreateSession(context))
            return null;
        var loadFunc = new BookingDisplayFunction(this);
        return loadFunc.Load(context, CurrentPNR);
    }

    protected override bool OnCreateSession(DataContext context)
    {
        // Blocks on the async creation with no cancellation, so a slow connection check holds the
        // calling thread.
        return AsyncHelpers.RunSync(() =>
            OnCreateSessionAsync(context, CancellationToken.None));
    }

    /// <summary>
    /// This code only ever ORs this flag to true; nothing here sets it back to false.
    /// </summary>
    public bool IsStatefull { get; set; }

    protected override Task<bool> OnCreateSessionAsync(
        DataContext context, CancellationToken ct)
    {
        IsStatefull |= (context != null) &&
                       ((context.BackendHints &
                         BackendHintEnum.KeepSession) ==
                        BackendHintEnum.KeepSession);

        // A new session starts with an empty operation queue; the connection check decides whether
        // creation succeeded.
        Operations = new List<TravelportOperationBase>();
        return OnCheckConnectionAsync(context, ct);
    }

    #endregion


    #region Обработка ошибок, продолжение транзакций и проверка доступности

    /// <summary>
    /// Both success and error restore the shared credentials, so a temporary credential override
    /// never outlives one call.
    /// </summary>
    protected override void OnAfter_OK(
        DataContext context, string lastCommand,
        GdsFunctionTypeEnum functionType,
        GdsBookingPartEnum changedPart)
    {
        if (_useCredentials != _commonCredentials)
        {
            _useCredentials = _commonCredentials;
            DisposeTransport();
        }
    }

    protected override void OnAfterError(
        DataContext context, string lastCommand)
    {
        if (_useCredentials != _commonCredentials)
        {
            _useCredentials = _commonCredentials;
            DisposeTransport();
        }
    }

    protected override async Task OnAfterErrorAsync(
        DataContext context, string lastCommand)
    {
        if (_useCredentials != _commonCredentials)
        {
            _useCredentials = _commonCredentials;
            await DisposeTransportAsync();
        }
    }

    protected override GdsErrorBanSetting[] BanSwitchPccResponses
        => TravelportSettings.BanSwitchPccResponses;

    /// <summary>
    /// Switching PCC only tears down the cryptic session and then reports success; the stateful
    /// booking and the queued operations are left as they are.
    /// </summary>
    protected override async Task<bool> OnSwitchPccAsync(
        DataContext context, string pcc,
        CancellationToken ct)
    {
        await DestroyCrypticSessionAsync(context)
            .ConfigureAwait(false);

        return true;
    }

    #endregion

    #region Работа с бронированиями

    /// <summary>
    /// A booking is reread only after a successful commit: AaaFilled runs for the booking's PNR,
    /// then FillBookingAsync reloads it, and both results are merged with Union. A failed commit
    /// returns its result without any reread.
    /// </summary>
    protected override GdsFunctionResult OnCommitAndReread(
        DataContext context, GdsBooking book)
    {
        var result = InternalCommit(context);
        if (result.OK)
        {
            AaaFilled(context, book.PNR);

            return result.Union(
                AsyncHelpers.RunSyncExclusive(() =>
                    FillBookingAsync(
                        context, book, false, CancellationToken.None)));
        }

        return result;
    }

    protected override async Task<GdsFunctionResult> OnCommitAndRereadAsync(
        DataContext context, GdsBooking book, CancellationToken ct)
    {
        var result = await InternalCommitAsync(context, ct).ConfigureAwait(false);
        if (result.OK)
        {
            AaaFilled(context, book.PNR);

            return result.Union(
                await FillBookingAsync(
                        context, book, false, ct).ConfigureAwait(false));
        }

        return result;
    }

    /// <summary>
    /// Both commit-without-reread entry points go straight to InternalCommit.
    /// </summary>
    protected override GdsFunctionResult OnCommitChanges(
        DataContext context, bool closeSession)
    {
        return InternalCommit(context);
    }

    protected override Task<GdsFunctionResult>
        OnCommitChangesAsync(DataContext context, bool closeSession,
            CancellationToken ct)
    {
        return InternalCommitAsync(context, ct);
    }

    /// <summary>
    /// Commits in three stages, and a failed stage stops the later ones. A cryptic failure returns
    /// at once, and a null record from ending the booking returns failure. The queued operations
    /// are then sent last.
    /// </summary>
    private GdsFunctionResult InternalCommit(DataContext context)
    {
        // A locked PNR is a precondition: without one, no session is touched and an error result
        // is returned.
        if (string.IsNullOrWhiteSpace(PNRLock))
        {
            return new GdsFunctionResult(
                "No locked PNR to commit changes");
        }

        var errors = new List<string>();

        // Null means the stage did not run. committed means the changes were accepted or discarded
        // cleanly; reallyCommitted means something was actually written.
        bool? committed = null;
        bool? reallyCommitted = null;

        if (CrypticSession != null)
        {
            // With a dry run or no pending changes, the session is ignored instead of committed. A
            // clean Ignore counts as committed while reallyCommitted stays false.
            if (IsDryRun(context) || !CrypticSession.HasChanges)
            {
                _logger.Debug(
                    "InternalCommit discarded. IsDryRun={IsDryRun} CrypticSession.HasChanges={CrypticSessionChanges}",
                    IsDryRun(context), CrypticSession.HasChanges);
                reallyCommitted = false;
                committed = CrypticSession.Ignore(context).OK;
                CreatedMasks?.Clear();
            }
            else
            {
                reallyCommitted = committed =
                    CrypticSession.Commit(context).OK;
            }

            if (committed != true)
                errors.Add(LastCommandError ??
                           "Could not commit changes.");

            // The cryptic session is closed and dropped after this stage whether or not its commit
            // succeeded, so the next cryptic use must open a fresh one.
            CrypticSession?.Close(context);
            CrypticSession?.Dispose();
            CrypticSession = null;
        }

        // In a dry run, queued operations are discarded unsent. Without a cryptic session
        // committed is null, so the result is (true, true).
        if (IsDryRun(context))
        {
            _logger.Verbose(
                "DryRun! Drop operations: {Operation}",
                string.Join("\r\n",
                    Operations.Select(op => op.ToString())));

            Operations = new List<TravelportOperationBase>();

            return new GdsFunctionResult(
                committed ?? true, committed ?? true,
                false, false, errors.ToArray(), null);
        }

        // A cryptic commit or ignore failure stops here, before the stateful booking is ended or
        // any operation is sent.
        if (committed.HasValue && !committed.Value)
        {
            _logger.Debug(
                "Errors after cryptic session commit: {Errors}",
                string.Join("\r\n", errors));
            return new GdsFunctionResult(
                false, false, false, false, errors.ToArray(), null);
        }

        if (InUapiSession)
        {
            var func = new BookingEndFunction(this);
            if (IsDryRun(context))
            {
                reallyCommitted = false;
                Record = func.Ignore(context);
                CreatedMasks?.Clear();
            }
            else
                Record = func.Commit(context);

            // A null record means ending the booking failed; the failure carries LastCommandError.
            if (Record == null)
            {
                errors.Add(LastCommandError);
                return new GdsFunctionResult(
                    false, false, false, false, errors.ToArray(), null);
            }

            committed = true;
        }

        // Five attempts at most: retry is decremented before each one, so the fifth sees retry 0,
        // and the retry > 0 test below ends the loop with its error recorded.
        const int retryCount = 5;
        int retry = retryCount;
        bool needToRetry;
        do
        {
            retry--;
            needToRetry = false;
            // An empty queue is success. Here reallyCommitted defaults to false, whereas a
            // successful modify below defaults it to true.
            if ((Operations == null) || (Operations.Count == 0))
            {
                _logger.Verbose(
                    "Nothing to commit to Travelport. committed={Committed}; reallyCommitted={ReallyCommitted};",
                    committed, reallyCommitted);

                return new GdsFunctionResult(
                    true, committed ?? true, reallyCommitted ?? false,
                    false, errors.ToArray(), null);
            }

            var func = new UniversalRecordModifyFunction(this);
            var answer =
                func.Modify(context, Record, CurrentProviderPnr, Operations);

            // If the modify call flags the record as stale and every queued operation is a FOP
            // write, remark or FOP removal, the record is fetched again and cached, and the modify
            // repeats once within the same attempt.
            if (func.RereadUniversalRecord &&
                Operations.All(op => op is WriteFopOperation ||
                                     op is RemarkOperation ||
                                     op is RemoveFopOperation))
            {
                var retrieveFunc =
                    new UniversalRecordRetrieveFunction(this);
                UniversalRecordRetrieveRsp rec =
                    retrieveFunc.Retrieve(context, Record?.LocatorCode, CurrentProviderPnr);
                BookReadResponse = rec;
                if (rec != null)
                {
                    Record = rec.UniversalRecord;
                    SetCachedBookResponse(
                        context, CurrentProviderPnr, rec.UniversalRecord);
                }

                answer = func.Modify(
                    context, Record, CurrentProviderPnr, Operations);
            }

            // The cache takes whatever the answer holds, null included when the modify failed.
            SetCachedBookResponse(
                context, CurrentProviderPnr, answer?.UniversalRecord);

            bool ok = answer != null;
            if (ok)
            {
                // The queue is emptied on success so the same operations are not sent twice.
                Operations = new List<TravelportOperationBase>();
                return new GdsFunctionResult(
                    true, committed ?? true, reallyCommitted ?? true,
                    false, errors.ToArray(), null);
            }

            // Retrying needs a received answer and attempts left. The error text is split into
            // lines, and every line is checked, so several reasons can apply in one attempt.
            if ((func.LastAnswer != null) && (retry > 0))
            {
                // попробовать переформировать секции бронирования
                int timeout = 0;

                var checkErrors =
                    LastCommandError.Split(
                        StringExtender.MultiLineSplitters,
                        StringSplitOptions.RemoveEmptyEntries);

                foreach (var error in checkErrors)
                {
                    // "TR/S CANCELLED" drops pricing-removal operations, "LOAD IN PROGRESS" waits
                    // 7000 ms, and "REENTER" just retries. A pricing creation whose answer shows
                    // no AirPricingInfo on any item also retries.
                    if (error.IndexOf("TR/S CANCELLED",
                            StringComparison.Ordinal) >= 0)
                    {
                        _logger.Debug(
                            "Remove 'RemovePricingsOperation' operation from the list");
                        Operations.RemoveAll(op => op
                            is RemovePricingsOperation);
                        needToRetry = true;
                    }
                    else if (error.IndexOf("LOAD IN PROGRESS",
                                 StringComparison.Ordinal) >= 0)
                    {
                        _logger.Debug("Need to retry operation after delay");
                        timeout = 7000;
                        needToRetry = true;
                    }
                    else if (error.IndexOf("REENTER",
                                 StringComparison.Ordinal) >= 0)
                    {
                        _logger.Debug("Need to retry operation");
                        needToRetry = true;
                    }
                    else if (Operations.Any(op => op is
                                                  CreatePricingOperation)
                             && (func.LastAnswer.UniversalRecord?.Items ==
                                 null ||
                                 func.LastAnswer.UniversalRecord.Items.All(
                                     r => r.AirPricingInfo == null ||
                                          r.AirPricingInfo.Length == 0)))
                    {
                        _logger.Debug(
                            "Need to retry operation for CreatePricingOperation");
                        needToRetry = true;
                    }
                }

                if (needToRetry)
                {
                    // The context must hold at least one GdsBooking, or indexing [0] throws. The
                    // last answer becomes Record and is processed into that booking, so the next
                    // modify starts from the latest version.
                    var book = context.GetObjects<GdsBooking>(false)[0];
                    Record = func.LastAnswer.UniversalRecord;
                    _ = AsyncHelpers.RunSync(() =>
                        UniversalRecordProcessor.ProcessUniversalRecordAsync(
                            context, func.LastAnswer.UniversalRecord,
                            book, this, _logger,
                            CancellationToken.None));

                    // The sleep blocks the calling thread for the whole delay.
                    if (timeout > 0) Thread.Sleep(timeout);
                }
                else
                {
                    // An error line that matches no known reason is recorded, and with needToRetry
                    // false the loop ends.
                    errors.Add(LastCommandError);
                }
            }
            else
            {
                errors.Add(LastCommandError);
            }
        } while (needToRetry);

        // Reached once the loop ends without success; stages that never ran default to false here.
        return new GdsFunctionResult(
            false, committed ?? false, reallyCommitted ?? false,
            false, errors.ToArray(), null);
    }

    #endregion
}
