/*
 * Connects Sabre NDC to the GdsBackendBase data layer as a backend that reads but never writes.
 * OnInitSettings copies settings from a SabreNdcBackendConfiguration into fields, and
 * OnGetConfiguration passes them back out so sessions can be built. A booking is read by running a
 * getBooking function through the session's REST client, and the session turns the response into
 * the fill result. A ticket is never fetched by itself: OnFillTicketAsync re-reads the whole
 * booking by PNR and then picks the refreshed ticket out of the DataContext by its lock id.
 * Search, count, existence and save methods do no work, while carriers and aircraft are filled
 * from ObjectFabric lookups.
 */
using System.Data;
using Serilog;
using BrivoLio;
using BrivoLio.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.AirShopping;
using EVDEFEN.Travel.DataFabric.Gds.Ancillary;
using EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.NDC.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Sabre.NDC.DataFabric
{
    public class SabreNdcBackend : GdsBackendBase
    {
        /// <summary>
        /// Logger scoped to SabreNdcBackend through ForContext, so its entries carry that source
        /// context.
        /// </summary>
        private readonly ILogger _logger;
        /// <summary>
        /// These settings hold empty strings, not null, until OnInitSettings overwrites them from
        /// the configuration.
        /// </summary>
        private string _restApiBaseUrl = string.Empty;
        private string _tokenEndpoint = string.Empty;
        private string _username = string.Empty;
        private string _password = string.Empty;
        private string _iataNumber = string.Empty;
        private string _clientUrl = string.Empty;
        private string _clientId = string.Empty;
        private string _clientSecret = string.Empty;
        /// <summary>
        /// Maps a PCC to its home place code; once OnInitSettings has run it is never null, because
        /// a null configuration map is replaced by an empty one.
        /// </summary>
        private Dictionary<string, string> _homePlaces = new();

        public SabreNdcBackend() : base(BrivoLio.GdsEnum.SabreNdc)
        {
            _logger = Log.ForContext<SabreNdcBackend>();
        }

        protected override void OnInitSettings(BackendConfiguration configuration)
        {
            // Any other configuration type fails initialisation with ApplicationException instead
            // of leaving the backend half set up.
            if (configuration is not SabreNdcBackendConfiguration config)
                throw new ApplicationException("SabreNdcBackend is not configured");

            IPCC = config.PCC;
            _restApiBaseUrl = config.RestApiBaseUrl;
            _tokenEndpoint = config.TokenEndpoint;
            _iataNumber = config.IataNumber;
            _clientUrl = config.ClientUrl;
            _clientId = config.ClientId;
            _clientSecret = config.ClientSecret;
            _homePlaces = config.HomePlaces ?? new Dictionary<string, string>();

            // Only the first user entry supplies credentials; a null or empty Users array leaves
            // username and password at their current values.
            if (config.Users is { Length: > 0 })
            {
                _username = config.Users[0].User;
                _password = config.Users[0].Password;
            }

            // Only the PCC and base URL are logged; no credential field is passed to the logger.
            _logger.Information("SabreNdcBackend initialized for PCC={PCC}, BaseUrl={BaseUrl}",
                IPCC, _restApiBaseUrl);
        }

        /// <summary>
        /// No error text is listed, so no error message can match this list.
        /// </summary>
        protected override string[] RepeatGetTicketInAnotherPccErrors => Array.Empty<string>();

        protected override string[] RepeatGetTicketFromSplittedBookingErrors => Array.Empty<string>();

        /// <summary>
        /// Reports that no type is searchable, which fits the search overrides below returning
        /// empty arrays.
        /// </summary>
        public override bool CanSearch(Type objectType)
        {
            return false;
        }

        public override long GetCount(Type instanceType, List<BackendParameter> searchParameters, DataContext context)
        {
            return 0;
        }

        public override bool IsExist(Type objectType, List<BackendParameter> searchParameters, DataContext context)
        {
            return false;
        }

        public override Task<bool> IsExistAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
        {
            return Task.FromResult(false);
        }

        /// <summary>
        /// Returns null for a null or blank pcc or for a PCC with no entry; matching follows the
        /// dictionary's key comparer.
        /// </summary>
        public override string OnGetHomePlaceCode(string pcc)
        {
            if (_homePlaces != null && !string.IsNullOrWhiteSpace(pcc) &&
                _homePlaces.TryGetValue(pcc, out var code))
                return code;
            return null;
        }

        protected override async Task<FillDataResult> OnFillBookingAsync(
            DataContext context,
            GdsBooking book,
            GdsSession session,
            CancellationToken ct,
            GdsBookingPartEnum requestRead = GdsBookingPartEnum.ReadAll)
        {
            // A direct cast, so a session of any other type throws InvalidCastException here.
            var ndcSession = (SabreNdcSession)session;

            var ndcRestClient = ndcSession.GetOrCreateRestClient();

            // Looks the booking up with its PNR as the confirmation id, within the session's
            // current PCC.
            var bmFunc = new GetBookingFunction(ndcRestClient)
                .ByConfirmationId(book.PNR)
                .WithTargetPcc(ndcSession.CurrentPCC);

            var bmResponse = await bmFunc.ExecuteAsync(ct).ConfigureAwait(false);

            // A missing or empty booking is not flagged as an error: the result carries only an
            // explanatory message.
            if (bmResponse == null || !bmResponse.HasBooking)
                return new FillDataResult(isError: false, errorMessage: $"BM getBooking returned no data for PNR {book.PNR}");

            // Errors are only logged, and processing goes on. For errors [WARNING "a", ERROR "b"],
            // only "b" is logged; if every entry is a warning the joined text is empty and nothing
            // is logged.
            if (bmResponse.Errors is { Length: > 0 })
            {
                var errorMsg = string.Join("; ", bmResponse.Errors
                    .Where(e => !string.Equals(e.Category, "WARNING", StringComparison.OrdinalIgnoreCase))
                    .Select(e => e.Description ?? e.ToString()));
                if (!string.IsNullOrEmpty(errorMsg))
                    _logger.Warning("OnFillBookingAsync: BM getBooking errors for PNR {PNR}: {Errors}", book.PNR, errorMsg);
            }

            return await ndcSession.ProcessGetBookingResponseAsync(context, bmResponse, book, ct)
                .ConfigureAwait(false);
        }

        protected override Task<FillDataResult> OnFillGdsFareRuleAsync(
            DataContext context,
            EVDEFEN.Travel.FareRule.GdsFareRule gdsFareRule,
            EVDEFEN.Travel.FareRule.GdsFareRuleModifiers modifiers,
            string[] requestCategories,
            CancellationToken ct)
            => Task.FromResult(new FillDataResult(isError: true, errorMessage: "Not implemented"));

        protected override Task<FillDataResult> OnFillGdsPlaceAsync(
            DataContext context,
            GdsPlace gdsPlace,
            CancellationToken ct)
            => Task.FromResult(new FillDataResult(isError: true, errorMessage: "Not implemented"));

        protected override async Task<FillDataResult> OnFillTicketAsync(
            DataContext context,
            GdsTicket ticket,
            GdsSession session,
            CancellationToken ct)
        {
            // Rejects any other session type with InvalidOperationException before any context
            // state is touched.
            if (session is not SabreNdcSession)
                throw new InvalidOperationException("OnFillTicketAsync: session must be of type SabreNdcSession");

            var ticketNo = ticket.TicketNo;
            // The lock id serves as the DataContext key for this ticket, both to drop the old copy
            // and to find the new one.
            var cacheKey = ObjectFabric.GetLockId(typeof(GdsTicket), ticket.Id);

            if (cacheKey == null)
                return new FillDataResult(isError: false, errorMessage: $"Can't get lock id for ticket {ticketNo}");

            // While the context holds this token, the ticket is returned unchanged, so no further
            // booking read starts from here.
            if (context.HasToken("InSabreNDCGetBookingRSProcessingToken", false))
                return new FillDataResult(ticket);

            // A ticket synced after the context was created is reused unless caching is disabled.
            // For example, with the context created at 10:00 and a sync at 10:05, no re-read takes
            // place.
            if (ticket.LastSuccessSyncTime > context.CreatedUtc && !context.DataContextCacheDisabled())
                return new FillDataResult(ticket);

            var pnr = ticket.PNR;
            // Without a PNR there is no booking to re-read, so only a message is returned.
            if (string.IsNullOrWhiteSpace(pnr))
                return new FillDataResult(isError: false, errorMessage: "Reading GdsTicket from NDC apart of GdsBooking isn't supported yet");

            // Saved so the finally block restores both settings after any early return or
            // exception inside the try.
            var savedBackendHints = context.BackendHints;
            var savedCacheUse = context.CacheUse;
            GdsTicket newTicket;

            try
            {
                // Clears ExceptionOnRecordNotFound so that a missing booking comes back as null,
                // which the check below handles.
                context.BackendHints = savedBackendHints & ~BackendHintEnum.ExceptionOnRecordNotFound;
                // Adds reading from the DataContext, the persistent cache and tracking objects to
                // whatever cache use was already set.
                context.CacheUse = savedCacheUse
                    | CacheUseHint.ReadFromDataContext
                    | CacheUseHint.ReadFromPersistentCache
                    | CacheUseHint.ReadFromTrackingObject;

                // Drops the stale copy so that the re-read can register a fresh ticket under the
                // same key; if removal fails, the method gives up.
                var existingContextTicket = context.GetObject(cacheKey) as GdsTicket;
                if (existingContextTicket != null)
                {
                    if (!context.Remove(existingContextTicket))
                        return new FillDataResult(isError: false, errorMessage: $"Can't remove ticket {ticketNo} from context before re-reading from NDC");
                }

                // Reloads the booking in the ticket's own PCC; the refreshed ticket is looked up
                // in the context afterwards, not taken from this result.
                var book = await GdsBooking.GetBookingAsync(
                    context, GdsType, pnr, null, false, ct, ticket.PCC);

                if (book == null)
                    return new FillDataResult(isError: false, errorMessage: $"Can't re-read NDC booking {pnr} to update ticket {ticketNo}");
            }
            finally
            {
                context.BackendHints = savedBackendHints;
                context.CacheUse = savedCacheUse;
            }

            // Runs after the original hints and cache settings have been restored.
            newTicket = context.GetObject(cacheKey) as GdsTicket;
            if (newTicket == null)
                return new FillDataResult(isError: false, errorMessage: $"Can't find updated ticket {ticketNo} in DataContext after re-reading NDC booking {pnr}");

            return new FillDataResult(newTicket);
        }


        /// <summary>
        /// Builds the session configuration from the stored fields; ClientUrl and the home-place
        /// map are not passed on.
        /// </summary>
        protected override GdsConfiguration OnGetConfiguration()
            => new SabreNdcConfiguration(
                typeof(SabreNdcSession), IPCC,
                _restApiBaseUrl, _tokenEndpoint,
                _username, _password, _iataNumber,
                _clientId, _clientSecret);

        /// <summary>
        /// Always reports success without writing anything.
        /// </summary>
        protected override  bool OnSaveObject(IPersistentObject persistentObject, DataContext context)
        {
            // NDC backend is read-only — no persistent state to save.
            return true;
        }

        protected override Task<bool> OnSaveObjectAsync(IPersistentObject persistentObject, DataContext context, CancellationToken ct)
            => Task.FromResult(OnSaveObject(persistentObject, context));

        protected override Task<FillDataResult> OnFillCarrierAsync(
            DataContext context,
            EVDEFEN.Travel.DataFabric.Carrier carrier,
            CancellationToken ct)
        {
            // A carrier with a blank code comes back unchanged.
            if (string.IsNullOrWhiteSpace(carrier.Code))
                return Task.FromResult(new FillDataResult(carrier));

            try
            {
                // The name is copied only when the stored carrier has a non-blank one, and
                // DigitCode only when the incoming carrier has none. A lookup exception is logged
                // and swallowed, and the carrier is still returned.
                var dbCarrier = ObjectFabric.GetObject<EVDEFEN.Travel.DataFabric.Carrier>(carrier.Code, context);
                if (dbCarrier != null && !string.IsNullOrWhiteSpace(dbCarrier.Name))
                {
                    carrier.Name = dbCarrier.Name;
                    if (dbCarrier.DigitCode.HasValue && !carrier.DigitCode.HasValue)
                        carrier.DigitCode = dbCarrier.DigitCode;
                }
            }
            catch (Exception ex)
            {
                _logger.Warning(ex, "OnFillCarrierAsync: failed to load carrier {Code} from DB", carrier.Code);
            }

            return Task.FromResult(new FillDataResult(carrier));
        }

        protected override GdsAircraft OnGetAircraft(DataContext context, string airEquipType)
            => LookupAircraftFromDb(context, airEquipType);

        protected override Task<GdsAircraft> OnGetAircraftAsync(DataContext context, string airEquipType, CancellationToken ct)
            => Task.FromResult(LookupAircraftFromDb(context, airEquipType));

        /// <summary>
        /// Returns null for a blank type and also when the lookup throws, so callers cannot tell a
        /// missing aircraft from a failed lookup.
        /// </summary>
        private static GdsAircraft LookupAircraftFromDb(DataContext context, string airEquipType)
        {
            if (string.IsNullOrWhiteSpace(airEquipType))
                return null;

            try
            {
                return ObjectFabric.GetObject<GdsAircraft>(airEquipType, context);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Always an error result; EMDs come only from the booking read.
        /// </summary>
        protected override Task<FillDataResult> OnFillEmdAsync(
            DataContext context,
            GdsEmd emd,
            GdsSession session,
            CancellationToken ct)
        {
            return Task.FromResult(
                new FillDataResult(isError: true,
                    errorMessage: "OnFillEmdAsync: NDC EMD data is parsed from OrderView in OnFillBookingAsync. " +
                           "Separate EMD read is not supported."));
        }

        /// <summary>
        /// Like OnSaveObject, reports success for any batch without writing.
        /// </summary>
        protected override bool OnSaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context)
        {
            // NDC backend is read-only — no persistent state to save.
            return true;
        }

        /// <summary>
        /// Every search variant below returns an empty result.
        /// </summary>
        protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
        {
            return Array.Empty<string>();
        }

        protected override Task<string[]> OnSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
        {
            return Task.FromResult(Array.Empty<string>());
        }

        protected override IPersistentObject[] OnSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
        {
            return Array.Empty<IPersistentObject>();
        }

        protected override Task<IPersistentObject[]> OnSearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
        {
            return Task.FromResult(Array.Empty<IPersistentObject>());
        }
    }
}
