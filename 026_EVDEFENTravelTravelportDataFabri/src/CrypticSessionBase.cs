/*
 * Wraps a host terminal session behind one pattern. Each public operation stamps LastUse through
 * Touch, calls an abstract or virtual On... hook supplied by the host-specific subclass, and then
 * adjusts the cached state from the hook's result. Hooks that a host lacks fall back to virtual
 * defaults that throw NotSupportedException. The state round-trips through JSON, so a session
 * created here can be restored elsewhere with PrepareSession. The expected order is: create or
 * restore, optionally switch office, load a booking, change it, commit or ignore, and finally
 * close. Closing always drops the token, which makes IsTimedOut true from then on.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using Newtonsoft.Json;
using static EVDEFEN.Travel.DataFabric.Gds.GdsSession;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    /// <summary>
    /// A host terminal (cryptic) session opened through the UAPI terminal service, owned by a
    /// <see cref="UapiSessionBase"/> (its CrypticSession). It keeps the host token, the office the
    /// terminal is in, the booking loaded into the work area and whether that booking has unsaved
    /// changes. The public operations keep that state and the last-use time; the host-specific
    /// work is done by the Galileo, Apollo and Worldspan sessions in their On... members.
    /// </summary>
    public abstract class CrypticSessionBase : IDisposable
    {
        /// <summary>
        /// The owning UAPI session. It is never null and is passed to every terminal function this
        /// class builds.
        /// </summary>
        private readonly UapiSessionBase _session;

        #region Constructors and factory

        /// <summary>
        /// Used only by Create after a token has been obtained. The terminal starts in its home
        /// office, and LastUse is stamped now so a fresh session is never timed out.
        /// </summary>
        protected CrypticSessionBase(string token, UapiSessionBase session, string homePcc, string specialTargetBranch)
        {
            _session = session ?? throw new ArgumentNullException(nameof(session));
            Token = token;
            HomePcc = homePcc;
            CurrentPcc = homePcc;
            SpecialTargetBranch = specialTargetBranch;
            LastUse = DateTime.UtcNow;
        }

        /// <summary>
        /// Restores a session from the text <see cref="GetSessionData"/> gave.
        /// </summary>
        protected CrypticSessionBase(UapiSessionBase session, string sessionData)
        {
            _session = session ?? throw new ArgumentNullException(nameof(session));
            // Data that deserialises to null yields an empty state, so the restored session has a
            // null token and counts as timed out.
            var data = JsonConvert.DeserializeObject<SessionState>(sessionData) ?? new SessionState();
            Token = data.Token;
            HomePcc = data.HomePcc;
            CurrentPcc = data.CurrentPcc;
            SpecialTargetBranch = data.SpecialTargetBranch;
            // The loaded booking and its dirty flag are restored too, so a caller can continue
            // working on the booking left in the work area. Passenger, segment and seat caches are
            // not serialised and start empty.
            LoadedPnr = data.LoadedPnr;
            HasChanges = data.HasChanges;
            InQueueMode = data.InQueueMode;
            // TimeoutSeconds and LastUse are restored as saved, so IsTimedOut keeps measuring idle
            // time from the last use in the earlier process.
            TimeoutSeconds = data.TimeoutSeconds;
            LastUse = data.LastUse;
        }

        /// <summary>
        /// Opens a new terminal session on the host of <paramref name="session"/> (with the special
        /// credentials when asked) and moves it to <paramref name="pcc"/>. Null when the host gives no token.
        /// </summary>
        public static async Task<CrypticSessionBase> CreateSessionAsync(DataContext context, UapiSessionBase session, bool useSpecialCredentials, string pcc, CancellationToken ct)
        {
            // The function object also reports the home office, the special target branch and the
            // host timeout once the session exists.
            var func = new CreateTerminalSessionFunction(session, useSpecialCredentials);
            var token = await func.CreateSessionAsync(context, ct).ConfigureAwait(false);
            // A blank or whitespace token counts as no session: null is returned and nothing is
            // created.
            if (string.IsNullOrWhiteSpace(token))
                return null;

            var crypticSession = Create(token, session, func.HomePcc, func.SpecialTargetBranch);
            // The timeout is set after construction because Create does not take it. A value of 0
            // means IsTimedOut only tracks whether the token is gone.
            crypticSession.TimeoutSeconds = func.CrypticSessionTimeout;
            // This check compares case-sensitively, but SwitchPCCAsync compares ignoring case. A
            // pcc differing only in case therefore reaches SwitchPCCAsync and returns there
            // without a host call. A failed switch is ignored and the session is returned still in
            // its home office.
            if (!string.IsNullOrWhiteSpace(pcc) && crypticSession.CurrentPcc != pcc)
                await crypticSession.SwitchPCCAsync(context, pcc, ct).ConfigureAwait(false);
            return crypticSession;
        }

        public static CrypticSessionBase CreateSession(DataContext context, UapiSessionBase session, bool useSpecialCredentials, string pcc)
        {
            var func = new CreateTerminalSessionFunction(session, useSpecialCredentials);
            var token = func.CreateSession(context);
            if (string.IsNullOrWhiteSpace(token))
                return null;

            var crypticSession = Create(token, session, func.HomePcc, func.SpecialTargetBranch);
            crypticSession.TimeoutSeconds = func.CrypticSessionTimeout;
            if (!string.IsNullOrWhiteSpace(pcc) && crypticSession.CurrentPcc != pcc)
                crypticSession.SwitchPCC(context, pcc, false);
            return crypticSession;
        }

        /// <summary>
        /// The session a UAPI session's stored data names (see <see cref="GetSessionData"/>); null for no data.
        /// </summary>
        public static CrypticSessionBase PrepareSession(UapiSessionBase session, string sessionData)
        {
            // No data means nothing to restore: null, not an exception.
            if (string.IsNullOrWhiteSpace(sessionData))
                return null;
            // The concrete type is chosen from the owner's GDS type. Any host other than Galileo,
            // Apollo or Worldspan throws NotSupportedException.
            return session.GDSType switch
            {
                GdsEnum.Galileo => new GalileoCrypticSession(session, sessionData),
                GdsEnum.Apollo => new ApolloCrypticSession(session, sessionData),
                GdsEnum.Worldspan => new WorldspanCrypticSession(session, sessionData),
                _ => throw new NotSupportedException($"No cryptic session for {session.GDSType}")
            };
        }

        /// <summary>
        /// Shares the host-to-type mapping with PrepareSession, using the token constructor instead
        /// of the restoring one.
        /// </summary>
        private static CrypticSessionBase Create(string token, UapiSessionBase session, string homePcc, string specialTargetBranch)
            => session.GDSType switch
            {
                GdsEnum.Galileo => new GalileoCrypticSession(token, session, homePcc, specialTargetBranch),
                GdsEnum.Apollo => new ApolloCrypticSession(token, session, homePcc, specialTargetBranch),
                GdsEnum.Worldspan => new WorldspanCrypticSession(token, session, homePcc, specialTargetBranch),
                _ => throw new NotSupportedException($"No cryptic session for {session.GDSType}")
            };

        /// <summary>
        /// The state that lets another process take the terminal session over.
        /// </summary>
        public string GetSessionData() => JsonConvert.SerializeObject(new SessionState
        {
            Token = Token,
            HomePcc = HomePcc,
            CurrentPcc = CurrentPcc,
            SpecialTargetBranch = SpecialTargetBranch,
            LoadedPnr = LoadedPnr,
            HasChanges = HasChanges,
            InQueueMode = InQueueMode,
            TimeoutSeconds = TimeoutSeconds,
            LastUse = LastUse,
        });

        /// <summary>
        /// The JSON shape shared by GetSessionData and the restoring constructor. A property added
        /// to one side must be added to the other, or it is lost on restore.
        /// </summary>
        private sealed class SessionState
        {
            public string Token { get; set; }
            public string HomePcc { get; set; }
            public string CurrentPcc { get; set; }
            public string SpecialTargetBranch { get; set; }
            public string LoadedPnr { get; set; }
            public bool HasChanges { get; set; }
            public bool InQueueMode { get; set; }
            public int TimeoutSeconds { get; set; }
            public DateTime LastUse { get; set; }
        }

        #endregion

        #region State

        /// <summary>The host token; null once the session is closed.</summary>
        public string Token { get; protected set; }

        /// <summary>The office the session was opened in.</summary>
        public string HomePcc { get; }

        /// <summary>The office the terminal is in now.</summary>
        public string CurrentPcc { get; protected set; }

        /// <summary>
        /// Set only by subclasses and not saved in the session data, so it is null after a restore
        /// until a subclass sets it again.
        /// </summary>
        public string CurrentCity { get; protected set; }

        public string CurrentOfficeName { get; protected set; }

        /// <summary>The target branch of the special credentials the session was opened with; null for the user's own.</summary>
        public string SpecialTargetBranch { get; }

        /// <summary>The booking in the work area; null when none is loaded.</summary>
        public string LoadedPnr { get; protected set; }

        /// <summary>The loaded booking has changes not yet committed or ignored.</summary>
        public bool HasChanges { get; set; }

        /// <summary>
        /// Set by QueueEnterAsync and QueueNextAsync from whether a placement came back, and
        /// cleared by a successful queue close.
        /// </summary>
        public bool InQueueMode { get; protected set; }

        /// <summary>
        /// Filled from a successful booking load and cleared whenever the work area is emptied.
        /// </summary>
        public List<GdsPersonInfo> PersonInfo { get; protected set; }

        public List<CrypticPaxInfo> PaxInfos { get; protected set; }

        /// <summary>
        /// Taken from the load result. Null whenever no booking is loaded.
        /// </summary>
        public CrypticSegmentState[] SegmentStates { get; protected set; }

        /// <summary>
        /// Read only by LoadBookingAsync, and only when NeedToGetSeatDetails is true. The
        /// synchronous load leaves it null.
        /// </summary>
        public CrypticSeatDetails[] SeatDetails { get; protected set; }

        /// <summary>
        /// The lines of the last itinerary display, kept so the segment classes and statuses can be
        /// read again without a host command; cleared whenever the booking in the work area changes.
        /// </summary>
        protected string[] _IRResponse;

        /// <summary>
        /// Updated by Touch on almost every operation. PingAsync also reads it to skip keep-alives
        /// for a session used recently.
        /// </summary>
        public DateTime LastUse { get; set; }

        /// <summary>Idle seconds after which the host drops the terminal session (0: unknown).</summary>
        public int TimeoutSeconds { get; set; }

        /// <summary>
        /// &amp;&amp; binds tighter than ||. A closed session is always timed out. Otherwise the
        /// idle time is compared only when a timeout is known. Example: TimeoutSeconds 300, last
        /// use 10:00:00, now 10:05:00 gives 300 seconds, so it is timed out. At 10:04:59 it is not.
        /// </summary>
        public bool IsTimedOut => Token == null || TimeoutSeconds > 0 && (DateTime.UtcNow - LastUse).TotalSeconds >= TimeoutSeconds;

        protected UapiSessionBase GetSession() => _session;

        /// <summary>A command that changes nothing on the host, sent to keep the session alive.</summary>
        protected abstract string HarmlessCommand { get; }

        /// <summary>
        /// Checked after every successful asynchronous load to decide whether to fetch seat details
        /// with another host call.
        /// </summary>
        protected abstract bool NeedToGetSeatDetails { get; }

        /// <summary>
        /// Also called by the custom-command methods before they send a command that changes the
        /// booking.
        /// </summary>
        public void MarkDirty() => HasChanges = true;

        /// <summary>The work area no longer holds a booking (after a PCC switch, an EMD void ...).</summary>
        protected void MarkContextEmpty()
        {
            LoadedPnr = null;
            HasChanges = false;
            _IRResponse = null;
            PersonInfo = null;
            PaxInfos = null;
            SegmentStates = null;
            SeatDetails = null;
        }

        /// <summary>
        /// Sets LastUse to the current UTC time. That value drives IsTimedOut and the idle check in
        /// PingAsync.
        /// </summary>
        private void Touch() => LastUse = DateTime.UtcNow;

        #endregion

        #region Office

        /// <summary>
        /// Returns true without a host call when already in the office (case-insensitive) unless
        /// force is set. Example: CurrentPcc "ab12" and pcc "AB12" returns true at once.
        /// </summary>
        public async Task<bool> SwitchPCCAsync(DataContext context, string pcc, CancellationToken ct, bool force = false)
        {
            if (!force && string.Equals(CurrentPcc, pcc, StringComparison.OrdinalIgnoreCase))
                return true;
            // Touch comes before the host call, so even a failed switch counts as use of the
            // session.
            Touch();
            if (!await OnSwitchPccAsync(context, pcc, ct).ConfigureAwait(false))
                return false;
            CurrentPcc = pcc;
            // After a successful switch the work area is treated as empty, so the next LoadBooking
            // always goes to the host.
            MarkContextEmpty();
            return true;
        }

        public bool SwitchPCC(DataContext context, string pcc, bool force)
        {
            if (!force && string.Equals(CurrentPcc, pcc, StringComparison.OrdinalIgnoreCase))
                return true;
            Touch();
            if (!OnSwitchPcc(context, pcc))
                return false;
            CurrentPcc = pcc;
            MarkContextEmpty();
            return true;
        }

        /// <summary>
        /// CurrentPcc is not changed here, only the work-area state. It keeps naming the last
        /// office switched to.
        /// </summary>
        public async Task SwitchOffAsync(DataContext context, CancellationToken ct)
        {
            Touch();
            await OnSwitchOffAsync(context, ct).ConfigureAwait(false);
            MarkContextEmpty();
        }

        public void SwitchOff(DataContext context)
        {
            Touch();
            OnSwitchOff(context);
            MarkContextEmpty();
        }

        /// <summary>
        /// The base hook returns the cached office without a host command. Subclasses may ask the
        /// host instead.
        /// </summary>
        public string WhereAmI(DataContext context)
        {
            Touch();
            return OnWhereAmI(context);
        }

        public Task<string> WhereAmIAsync(DataContext context, CancellationToken ct)
        {
            Touch();
            return OnWhereAmIAsync(context, ct);
        }

        protected abstract bool OnSwitchPcc(DataContext context, string pcc);
        protected abstract Task<bool> OnSwitchPccAsync(DataContext context, string pcc, CancellationToken ct);
        protected abstract void OnSwitchOff(DataContext context);
        protected abstract Task OnSwitchOffAsync(DataContext context, CancellationToken ct);

        protected virtual string OnWhereAmI(DataContext context) => CurrentPcc;
        protected virtual Task<string> OnWhereAmIAsync(DataContext context, CancellationToken ct) => Task.FromResult(CurrentPcc);

        #endregion

        #region Booking

        /// <summary>
        /// Loads <paramref name="pnr"/> into the work area; a booking already loaded and unchanged is
        /// not loaded again unless <paramref name="storeInPcc"/> asks for it to be read from the host
        /// again (as after the host reports simultaneous changes). The seat details are read too when
        /// the host shows there are some.
        /// </summary>
        public async Task<bool> LoadBookingAsync(DataContext context, string pnr, bool storeInPcc, GdsBooking book = null, CancellationToken ct = default)
        {
            // The host call is skipped only when all of these hold: no reread is asked for,
            // nothing is uncommitted, and the same booking (ignoring case) is already loaded. A
            // booking with changes is always loaded again, which replaces the work area.
            if (!storeInPcc && !HasChanges && LoadedPnr != null && string.Equals(LoadedPnr, pnr, StringComparison.OrdinalIgnoreCase))
                return true;
            Touch();
            var result = await OnLoadBookingAsync(context, pnr, ct).ConfigureAwait(false);
            // A failed load empties the work area, so a booking loaded before this call is no
            // longer treated as loaded.
            if (!ApplyLoad(pnr, result))
                return false;
            // Seat details are fetched only after a successful load. They overwrite the null that
            // ApplyLoad sets.
            if (NeedToGetSeatDetails)
                SeatDetails = await OnGetSeatDetailsAsync(context, ct).ConfigureAwait(false);
            return true;
        }

        public bool LoadBooking(DataContext context, string pnr, bool storeInPcc = false, GdsBooking book = null)
        {
            // Same skip rule as the async load. This path never fetches seat details.
            if (!storeInPcc && !HasChanges && LoadedPnr != null && string.Equals(LoadedPnr, pnr, StringComparison.OrdinalIgnoreCase))
                return true;
            Touch();
            return ApplyLoad(pnr, OnLoadBooking(context, pnr));
        }

        /// <summary>
        /// Shared by both load paths. A null result counts as a failed load.
        /// </summary>
        private bool ApplyLoad(string pnr, LoadBookingResult result)
        {
            if (result == null || !result.Loaded)
            {
                MarkContextEmpty();
                return false;
            }

            LoadedPnr = pnr;
            HasChanges = false;
            PaxInfos = result.PaxInfoList;
            PersonInfo = result.PersonInfoList;
            SegmentStates = result.CrypticSegmentStates;
            // Seat details from an earlier booking are dropped. Only the async load fills them
            // again.
            SeatDetails = null;
            return true;
        }

        public async Task<GdsFunctionResult> CommitAsync(DataContext context, CancellationToken ct)
        {
            Touch();
            var result = await OnCommitAsync(context, ct).ConfigureAwait(false);
            // HasChanges is cleared only when the host accepts the commit. The booking stays
            // loaded, so a later LoadBooking of the same booking is skipped.
            if (result.OK)
                HasChanges = false;
            return result;
        }

        public GdsFunctionResult Commit(DataContext context)
        {
            Touch();
            var result = OnCommit(context);
            if (result.OK)
                HasChanges = false;
            return result;
        }

        /// <summary>Drops the uncommitted changes; the booking leaves the work area.</summary>
        public async Task<GdsFunctionResult> IgnoreAsync(DataContext context, CancellationToken ct)
        {
            Touch();
            var result = await OnIgnoreAsync(context, ct).ConfigureAwait(false);
            // The whole work area is emptied only on success. On failure HasChanges stays as it
            // was.
            if (result.OK)
                MarkContextEmpty();
            return result;
        }

        public GdsFunctionResult Ignore(DataContext context)
        {
            Touch();
            var result = OnIgnore(context);
            if (result.OK)
                MarkContextEmpty();
            return result;
        }

        /// <summary>Drops the uncommitted changes and reads the loaded booking again.</summary>
        public async Task<GdsFunctionResult> IgnoreAndRereadAsync(DataContext context, CancellationToken ct)
        {
            Touch();
            var result = await OnIgnoreAndRereadAsync(context, ct).ConfigureAwait(false);
            // The booking stays loaded after a successful reread, so only the dirty flag is reset.
            if (result.OK)
                HasChanges = false;
            return result;
        }

        public async Task<bool> WriteZenbeviaAsync(DataContext context, string pnr, string text, string carrier, CancellationToken ct)
        {
            // The booking is loaded first. When it is already loaded and unchanged, no host call
            // is made. A failed load returns false without writing anything.
            if (!await LoadBookingAsync(context, pnr, false, null, ct).ConfigureAwait(false))
                return false;
            // Touched again because the load may have taken time before the write itself.
            Touch();
            return await OnWriteZenbeviaAsync(context, carrier, text, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// A plain pass-through: no cached state is updated here, even though the hook commits on
        /// the host.
        /// </summary>
        public Task<bool> AddRetentionSegmentAndCommitAsync(DataContext context, string cityCode, DateTime segDate, string text, string pnr, CancellationToken ct)
        {
            Touch();
            return OnAddRetentionSegmentAndCommitAsync(context, cityCode, segDate, text, pnr, ct);
        }

        public Task<bool> DeleteSegmentsAsync(DataContext context, string pnr, GdsSegment[] segments, CancellationToken ct)
        {
            Touch();
            return OnDeleteSegmentsAsync(context, pnr, segments, ct);
        }

        public Task<(bool? answer, string message)> MinimumConnectingTimeAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, CancellationToken ct)
        {
            Touch();
            return OnMinimumConnectingTimeAsync(context, book, segments, ct);
        }

        /// <summary>
        /// Only the booking's PNR is passed on, so book must not be null.
        /// </summary>
        public Task<HostHistoryData> GetHostHistoryDataAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            Touch();
            return OnGetHostHistoryDataAsync(context, book.PNR, ct);
        }

        /// <summary>
        /// The version is always passed as null, which reaches the three-argument hook through the
        /// default overload below.
        /// </summary>
        public Task<ItineraryHistory> GetItineraryHistoryAsync(DataContext context, string pnr, GdsBooking book, CancellationToken ct)
        {
            Touch();
            return OnGetItineraryHistoryAsync(context, pnr, null, ct);
        }

        public Task<CrypticSeatDetails[]> GetSeatDetailsAsync(DataContext context, CancellationToken ct)
        {
            Touch();
            return OnGetSeatDetailsAsync(context, ct);
        }

        public Task<Carrier> FindCarrierByNameAsync(DataContext context, string carrierName, CancellationToken ct)
        {
            Touch();
            return OnFindCarrierByNameAsync(context, carrierName, ct);
        }

        public Carrier FindCarrierByName(DataContext context, string carrierName)
        {
            Touch();
            return OnFindCarrierByName(context, carrierName);
        }

        protected abstract LoadBookingResult OnLoadBooking(DataContext context, string pnr);
        protected abstract Task<LoadBookingResult> OnLoadBookingAsync(DataContext context, string pnr, CancellationToken ct);
        protected abstract GdsFunctionResult OnCommit(DataContext context);
        protected abstract Task<GdsFunctionResult> OnCommitAsync(DataContext context, CancellationToken ct);
        protected abstract GdsFunctionResult OnIgnore(DataContext context);
        protected abstract Task<GdsFunctionResult> OnIgnoreAsync(DataContext context, CancellationToken ct);
        protected abstract Task<GdsFunctionResult> OnIgnoreAndRereadAsync(DataContext context, CancellationToken ct);
        protected abstract Task<CrypticSeatDetails[]> OnGetSeatDetailsAsync(DataContext context, CancellationToken ct);
        protected abstract Task<(bool? answer, string message)> OnMinimumConnectingTimeAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, CancellationToken ct);
        protected abstract Task<HostHistoryData> OnGetHostHistoryDataAsync(DataContext context, string pnr, CancellationToken ct);

        /// <summary>
        /// The default throws, so a subclass must override one of the two overloads to read the
        /// itinerary history.
        /// </summary>
        protected virtual Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, string pnr, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not read the itinerary history");

        /// <summary>
        /// Subclasses that ignore the version override the shorter overload. Subclasses that use it
        /// override this one.
        /// </summary>
        protected virtual Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, string pnr, long? pnrVersion, CancellationToken ct)
            => OnGetItineraryHistoryAsync(context, pnr, ct);

        /// <summary>
        /// The cancellation token is taken by readonly reference (in), which is why an overriding
        /// method must declare it the same way.
        /// </summary>
        protected virtual Task<bool> OnWriteZenbeviaAsync(DataContext context, string carrier, string text, in CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not write ZENBEVIA");

        protected virtual Task<bool> OnAddRetentionSegmentAndCommitAsync(DataContext context, string cityCode, DateTime segDate, string text, string pnr, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not add retention segments");

        protected virtual Task<bool> OnDeleteSegmentsAsync(DataContext context, string pnr, GdsSegment[] segments, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not delete segments");

        protected virtual Carrier OnFindCarrierByName(DataContext context, string carrierName)
            => throw new NotSupportedException($"{GetType().Name} does not look carriers up");

        protected virtual Task<Carrier> OnFindCarrierByNameAsync(DataContext context, string carrierName, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not look carriers up");

        #endregion

        #region Pricing and documents

        /// <summary>
        /// Like the other wrappers in this section, this only touches and delegates. Pricing,
        /// voiding and issuing calls do not mark the booking dirty.
        /// </summary>
        public Task<GdsEvaluationResult> CrypticEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct)
        {
            Touch();
            return OnCrypticEvaluateAsync(context, book, pricing, checkBaggage, buyDate, createMask, ct);
        }

        public Task<GdsEvaluation[]> LowestFareAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CancellationToken ct)
        {
            Touch();
            return OnGetLowestFareAsync(context, book, pricing, ct);
        }

        public Task RemovePricings(DataContext context, GdsBooking book, CancellationToken ct)
        {
            Touch();
            return OnRemovePricings(context, book, ct);
        }

        public Task<bool> ExchangeTicket(DataContext context, GdsBooking book, TicketForExchange ticketForExchange, string endorsement, string tourCode, string platingCarrier, CancellationToken ct)
        {
            Touch();
            return OnExchangeTicket(context, book, ticketForExchange, endorsement, tourCode, platingCarrier, ct);
        }

        /// <summary>
        /// The only synchronous void. It uses a separate hook from VoidTicketAsync, so a subclass
        /// must override both to support both.
        /// </summary>
        public bool VoidTicket(DataContext context, string ticketNumber)
        {
            Touch();
            return OnVoidTicket(context, ticketNumber);
        }

        public Task<bool> VoidTicketAsync(DataContext context, string ticketNumber, CancellationToken ct)
        {
            Touch();
            return OnVoidTicketAsync(context, ticketNumber, ct);
        }

        public Task<bool> VoidEmdAsync(DataContext context, string emdNumber, CancellationToken ct)
        {
            Touch();
            return OnVoidEmdAsync(context, emdNumber, ct);
        }

        public Task<bool> EmdIssueAsync(DataContext context, GdsBooking book, string ticketNumber, GdsOptionalService[] ticketServices, string rficCode, CancellationToken ct)
        {
            Touch();
            return OnEmdIssueAsync(context, book, ticketNumber, ticketServices, rficCode, ct);
        }

        public Task<List<UniversalRecordTicketInfo>> GetTicketsAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            Touch();
            return OnGetTicketsAsync(context, book, ct);
        }

        public virtual Task<bool> AddTicketToManualPricingAsync(DataContext context, GdsFixedPQ pq, TicketForExchange ticketToExchange, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not add tickets to manual pricings");

        /// <summary>
        /// Abstract and without a wrapper, so calling it does not update LastUse.
        /// </summary>
        public abstract Task<string> GetTicketResponseAsync(DataContext context, string ticketno, CancellationToken ct);

        public abstract Task<(bool ticketNumberFound, string details)> IsTicketInBookingAsync(DataContext context, string ticketNo, CancellationToken ct);

        public abstract Task<List<GdsRefundDataRow>> GetRefundedAsync(DataContext context, DateTime date, CancellationToken ct);

        protected abstract Task<bool> OnVoidEmdAsync(DataContext context, string emdNumber, CancellationToken ct);

        protected virtual Task<GdsEvaluationResult> OnCrypticEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not price through the terminal");

        protected virtual Task<GdsEvaluation[]> OnGetLowestFareAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not search the lowest fare through the terminal");

        protected virtual Task OnRemovePricings(DataContext context, GdsBooking book, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not remove stored fares");

        protected virtual Task<bool> OnExchangeTicket(DataContext context, GdsBooking book, TicketForExchange ticketForExchange, string endorsement, string tourCode, string platingCarrier, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not exchange tickets through the terminal");

        protected virtual bool OnVoidTicket(DataContext context, string ticketNumber)
            => throw new NotSupportedException($"{GetType().Name} does not void tickets through the terminal");

        protected virtual Task<bool> OnVoidTicketAsync(DataContext context, string ticketNumber, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not void tickets through the terminal");

        protected virtual Task<bool> OnEmdIssueAsync(DataContext context, GdsBooking book, string ticketNumber, GdsOptionalService[] ticketServices, string rficCode, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not issue EMDs through the terminal");

        protected virtual Task<List<UniversalRecordTicketInfo>> OnGetTicketsAsync(DataContext context, GdsBooking book, CancellationToken ct)
            => throw new NotSupportedException($"{GetType().Name} does not read tickets from the history");

        #endregion

        #region Queues

        /// <summary>
        /// Neither GetCurrentQueuesAsync overload goes through Touch.
        /// </summary>
        public abstract Task<GdsQueuePlacementId[]> GetCurrentQueuesAsync(DataContext context, GdsBooking book, CancellationToken ct);

        public abstract Task<GdsQueuePlacementId[]> GetCurrentQueuesAsync(DataContext context, string pnr, CancellationToken ct);

        public Task<GdsQueueInfo[]> GetAllQueuesAsync(DataContext context, string pcc, CancellationToken ct)
        {
            Touch();
            return OnGetAllQueuesAsync(context, pcc, ct);
        }

        public Task<GdsQueueInfoCounter[]> GetAllQueuesCountsAsync(DataContext context, string pcc, CancellationToken ct)
        {
            Touch();
            return OnGetAllQueuesCountsAsync(context, pcc, ct);
        }

        public Task<GdsQueueCategoryInfo[]> GetQueueCategoriesAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
        {
            Touch();
            return OnGetQueueCategoriesAsync(context, pcc, queueNumber, ct);
        }

        public Task<GdsQueueCategoryInfoCounter[]> GetQueueCountsAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct)
        {
            Touch();
            return OnGetQueueCountsAsync(context, pcc, queueNumber, ct);
        }

        public Task<GdsQueuePlacementId[]> GetPnrsInQueueAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct)
        {
            Touch();
            return OnGetPnrsInQueueAsync(context, pcc, queueNumber, categoryNumber, dateRange, allPnrs, ct);
        }

        public Task<bool> RemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, CancellationToken ct)
        {
            Touch();
            return OnRemoveFromQueueAsync(context, descriptor, ct);
        }

        /// <summary>Opens the queue; the session is in queue mode while a booking from it is shown.</summary>
        public async Task<GdsQueuePlacementId> QueueEnterAsync(DataContext context, GdsQueueDescriptor queue, CancellationToken ct)
        {
            Touch();
            var result = await OnQueueEnterAsync(context, queue, ct).ConfigureAwait(false);
            // A null placement means the queue could not be entered or was empty, and queue mode
            // is turned off.
            InQueueMode = result != null;
            return result;
        }

        public async Task<GdsQueuePlacementId> QueueNextAsync(DataContext context, bool doCommit, bool doRemove, CancellationToken ct)
        {
            Touch();
            // Moving past the last booking returns null, which takes the session out of queue
            // mode.
            var result = await OnQueueNextAsync(context, doCommit, doRemove, ct).ConfigureAwait(false);
            InQueueMode = result != null;
            return result;
        }

        public async Task<bool> QueueCloseAsync(DataContext context, CancellationToken ct)
        {
            Touch();
            var result = await OnQueueCloseAsync(context, ct).ConfigureAwait(false);
            // A failed close leaves InQueueMode set, so callers still see the session as being in
            // a queue.
            if (result)
                InQueueMode = false;
            return result;
        }

        public bool QueueClose(DataContext context)
        {
            Touch();
            var result = OnQueueClose(context);
            if (result)
                InQueueMode = false;
            return result;
        }

        protected abstract Task<GdsQueueInfo[]> OnGetAllQueuesAsync(DataContext context, string pcc, CancellationToken ct);
        protected abstract Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, string pcc, CancellationToken ct);
        protected abstract Task<GdsQueueCategoryInfo[]> OnGetQueueCategoriesAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct);
        protected abstract Task<GdsQueueCategoryInfoCounter[]> OnGetQueueCountsAsync(DataContext context, string pcc, int queueNumber, CancellationToken ct);
        protected abstract Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct);
        protected abstract Task<bool> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, CancellationToken ct);
        protected abstract Task<GdsQueuePlacementId> OnQueueEnterAsync(DataContext context, GdsQueueDescriptor queue, CancellationToken ct);
        protected abstract Task<GdsQueuePlacementId> OnQueueNextAsync(DataContext context, bool doCommit, bool doRemove, CancellationToken ct);
        protected abstract bool OnQueueClose(DataContext context);
        protected abstract Task<bool> OnQueueCloseAsync(DataContext context, CancellationToken ct);

        #endregion

        #region Terminal

        public async Task<string[]> CustomCommandAsync(DataContext context, string command, bool hasChanges, CancellationToken ct)
        {
            Touch();
            // The booking is marked dirty before the command is sent. Even a failing command
            // leaves HasChanges true, and the next LoadBooking then rereads from the host.
            if (hasChanges)
                MarkDirty();
            var func = new CrypticCustomCommand(GetSession(), command, hasChanges);
            // The current token is sent as it is, so after Close it is null.
            return await func.CustomCommandAsync(context, Token, command, ct).ConfigureAwait(false);
        }

        public string[] CustomCommand(DataContext context, string command, bool hasChanges)
        {
            Touch();
            if (hasChanges)
                MarkDirty();
            var func = new CrypticCustomCommand(GetSession(), command, hasChanges);
            return func.CustomCommand(context, Token, command);
        }

        /// <summary>
        /// Keeps the host session alive with <see cref="HarmlessCommand"/>; a session used within
        /// <paramref name="requiredSessionIdleTime"/> counts as alive without a command.
        /// </summary>
        public async Task<bool> PingAsync(DataContext context, CancellationToken ct, TimeSpan? requiredSessionIdleTime = null)
        {
            // A closed session is never pinged and reports false.
            if (Token == null)
                return false;
            // Recent use counts as alive. Example: with a 2-minute threshold and the last use 30
            // seconds ago, true is returned with no host command and LastUse unchanged.
            if (requiredSessionIdleTime.HasValue && DateTime.UtcNow - LastUse < requiredSessionIdleTime.Value)
                return true;
            // Touch before the test, so LastUse moves even when the host does not answer.
            Touch();
            var func = new CrypticCustomCommand(GetSession(), HarmlessCommand);
            return await func.TestAsync(context, Token, ct).ConfigureAwait(false);
        }

        /// <summary>Ends the host terminal session; the token is dropped whatever the host answers.</summary>
        public async Task CloseAsync(DataContext context, CancellationToken ct)
        {
            // Closing twice is harmless: a session whose token is already gone returns at once.
            if (Token == null)
                return;
            var func = new EndTerminalSessionFunction(GetSession());
            // If the host call throws, the finally block still drops the token and empties the
            // work area before the exception propagates.
            try
            {
                await func.EndSessionAsync(context, Token, ct).ConfigureAwait(false);
            }
            finally
            {
                Token = null;
                MarkContextEmpty();
            }
        }

        public void Close(DataContext context)
        {
            if (Token == null)
                return;
            var func = new EndTerminalSessionFunction(GetSession());
            try
            {
                func.EndSession(context, Token);
            }
            finally
            {
                Token = null;
                MarkContextEmpty();
            }
        }

        /// <summary>
        /// CloseAsync starts before SuppressFinalize, and the returned task completes when the host
        /// session has ended. Dispose(bool) is not called on this path.
        /// </summary>
        public Task DisposeAsync(DataContext context)
        {
            var close = CloseAsync(context, CancellationToken.None);
            GC.SuppressFinalize(this);
            return close;
        }

        /// <summary>
        /// Ends the host session first, then runs the plain Dispose. The second clearing of the
        /// state finds nothing left to clear.
        /// </summary>
        public void Dispose(DataContext context)
        {
            Close(context);
            Dispose();
        }

        public void Dispose()
        {
            // Without a context no host call can be made here. Only the local state is cleared.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Nothing unmanaged is held: the host session itself is ended by Close, which needs a
        /// context. Disposing forgets the token so the object is not used again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only the booking caches depend on disposing. The token is dropped in both cases, so
            // IsTimedOut is true afterwards.
            if (disposing)
                MarkContextEmpty();
            Token = null;
        }

        #endregion
    }
}
