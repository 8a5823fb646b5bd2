/*
 * Adapts the Telvonia GDS to the shared GdsBackendBase contract. It turns booking, ticket and EMD
 * fill requests into calls on a TelvoniaSession, which fetches the record and then parses it into
 * the object passed in. OnInitSettings must run first: it copies the PCC and API versions from a
 * TelvoniaBackendConfiguration, and OnGetConfiguration later hands that PCC to a new
 * TelvoniaConfiguration. When a ticket or EMD image cannot be fetched, the fill returns a
 * RominError result carrying the session's last analyzed error message. EMD reads also depend on
 * two TelvoniaSettings flags: one stops them outright, and the other adds a history warning when
 * parsing fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SoapWebServices.Telvonia.JallaNex;
using SoapWebServices.Telvonia.Ndc;
using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.FareRule;
using TelvoniaSettings = BrivoLio.Settings.TelvoniaSettings;
using Carrier = EVDEFEN.Travel.DataFabric.Carrier;

namespace EVDEFEN.Travel.Telvonia.DataFabric
{
    /// <summary>
    /// Reads bookings, tickets and EMDs through an TelvoniaSession. Searching, counting and aircraft
    /// lookup throw, and saving reports success without storing anything.
    /// </summary>
    public class TelvoniaBackend : GdsBackendBase
    {
        /// <summary>
        /// The telvonia API version in use.
        /// Should be selected from the application's configs and NOT hardcoded into the library
        /// </summary>
        public string NdcVersion { get; private set; }

        /// <summary>
        /// Like NdcVersion and TelvoniaTZ, this is copied from the TelvoniaBackendConfiguration in
        /// OnInitSettings and stays null until then.
        /// </summary>
        public string FlxVersion { get; private set; }

        public string TelvoniaTZ { get; private set; }

        /// <summary>
        /// Nothing in this class assigns it, so it stays null.
        /// </summary>
        public string HomePlace { get; private set; }

        /// <summary>
        /// Serves GdsEnum.Telvonia, the GDS of its TelvoniaSession: sessions and configuration are
        /// looked up by it.
        /// </summary>
        public TelvoniaBackend() : base(GdsEnum.Telvonia)
        {

        }

        /// <summary>
        /// Both lists are empty, and a new empty array is built on every read, so no error text is
        /// listed for repeating a ticket read.
        /// </summary>
        protected override string[] RepeatGetTicketInAnotherPccErrors => new string[0];
        protected override string[] RepeatGetTicketFromSplittedBookingErrors => new string[0];

        #region IBackend implementation

        /// <summary>
        /// Returns false for every object type, whatever is asked.
        /// </summary>
        public override bool CanSearch(Type objectType)
        {
            return false;
        }

        public override long GetCount(Type instanceType, List<BackendParameter> searchParameters, DataContext context)
        {
            throw new NotImplementedException();
        }

        public override bool IsExist(Type objectType, List<BackendParameter> searchParameters, DataContext context)
        {
            throw new NotImplementedException();
        }

        public override Task<bool> IsExistAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, CancellationToken ct)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Gives null for any pcc, including null or empty.
        /// </summary>
        public override string OnGetHomePlaceCode(string pcc)
        {
            return null;
        }


        protected override async Task<FillDataResult> OnFillBookingAsync(DataContext context, GdsBooking book, GdsSession gdsSession, CancellationToken ct, GdsBookingPartEnum requestRead = GdsBookingPartEnum.ALL)
        {
            // A direct cast, so a session of any other type throws InvalidCastException here
            // rather than yielding null.
            TelvoniaSession session = (TelvoniaSession)gdsSession;


            // The requestRead argument is not passed on: the whole booking
            // (GdsBookingPartEnum.ALL) is always requested.
            PNRViewRS response = await session.GetBookByPnrAsync(context, book.PNR, ct, GdsBookingPartEnum.ALL);

            // The raw PNR view and the caller's booking go to the session, which fills the
            // booking; its result is returned unchanged.
            FillDataResult itemReadResult = await session.FlxProcessItineraryReadAsync(context, response, book, ct: ct).ConfigureAwait(false);

            return itemReadResult;
        }


        protected override async Task<FillDataResult> OnFillTicketAsync(DataContext context, GdsTicket ticket, GdsSession session, CancellationToken ct)
        {
            TelvoniaSession telvoniaSession = session as TelvoniaSession;

            TicketImageRS ticketInmaeRS = await telvoniaSession.FlxGetTicketImageAsync(context, ticket.TicketNo, ct).ConfigureAwait(false);


            // A null image means the request failed. The message comes from the session's last
            // analyzed error, or is an empty string when no error was recorded.
            if (ticketInmaeRS == null)
                return new FillDataResult(FillDataResultStatusEnum.RominError, telvoniaSession.LastAnalyzedError?.ErrorMsg ?? string.Empty);

            // The session parses the image into the caller's ticket object and produces the fill
            // result.
            return await telvoniaSession.FillTicketAsync(context, ticketInmaeRS, ticket, ct);
        }

        protected override Task<FillDataResult> OnFillCarrierAsync(DataContext context, Carrier carrier, CancellationToken ct)
        {
            // Not implemented for now
            return Task.FromResult(new FillDataResult(false, "Not implemented"));
        }

        protected override async Task<FillDataResult> OnFillEmdAsync(DataContext context, GdsEmd emd, GdsSession session, CancellationToken ct)
        {

            // This check runs before the session cast and before any request, so with the flag set
            // no call reaches the GDS.
            if (TelvoniaSettings.TelvoniaFlxDoNotProcessEmdImagesInBackend)
            {
                throw new NotImplementedException("TelvoniaSettings.TelvoniaDoNotProcessEmdImagesInBackend is TRUE");
            }

            TelvoniaSession telvoniaSession = session as TelvoniaSession;
            // Unlike the ticket path, the session type is checked explicitly, so a wrong type
            // fails with a clear message before any request.
            if (telvoniaSession == null)
                throw new InvalidOperationException("OnFillTicketAsync parameter session expected to be of type TelvoniaSession");

            GdsBooking[] contextBooks = context.GetObjects<GdsBooking>();

            EMDImageRS emdImageRS = await telvoniaSession.FlxGetEmdImageAsync(context, emd.EmdNumber, ct).ConfigureAwait(false);
            if (emdImageRS == null)
                return new FillDataResult(FillDataResultStatusEnum.RominError, telvoniaSession.LastAnalyzedError?.ErrorMsg ?? string.Empty);

            try
            {
                // FillEmdAsync is static, so it gets this backend's GdsType explicitly along with
                // the fetched image and the EMD to fill.
                return await TelvoniaSession.FillEmdAsync(context, this.GdsType, emdImageRS, emd, ct);
            }
            catch (ApplicationException ex)
            {
                // The inner exception is preferred when present. For example, an
                // ApplicationException wrapping a parsing error records the parsing error itself.
                Exception exToLog = ex.InnerException ?? ex;

                // Writing the history warning is guarded separately, so a failure while recording
                // cannot replace the exception being handled.
                try
                {
                    if (TelvoniaSettings.TelvoniaFlxWarningsIntoHistoryOnEmdImagesErrors)
                        HistoryItemEmdFlxXmlParsingWarningUnexpectedException.Record(context, telvoniaSession, telvoniaSession.CurrentPCC, emd.EmdNumber, exToLog);
                }
                catch (Exception) { }
                // A bare rethrow keeps the original stack trace, so the caller still sees the
                // parsing failure after the optional history entry.
                throw;
            }
            catch (Exception)
            {

                throw;
            }
        }

        protected override Task<FillDataResult> OnFillGdsFareRuleAsync(DataContext context, GdsFareRule gdsFareRule, GdsFareRuleModifiers modifiers, string[] requestCategories, CancellationToken ct)
        {
            // Not implemented for now
            return Task.FromResult(new FillDataResult(false, "Not implemented"));
        }

        protected override Task<FillDataResult> OnFillGdsPlaceAsync(DataContext context, GdsPlace gdsPlace, CancellationToken ct)
        {
            return Task.FromResult(new FillDataResult(false, "Not implemented"));
        }


        protected override GdsAircraft OnGetAircraft(DataContext context, string airEquipType)
        {
            throw new NotImplementedException();
        }

        protected override Task<GdsAircraft> OnGetAircraftAsync(DataContext context, string airEquipType, CancellationToken ct)
        {
            throw new NotImplementedException();
        }

        protected override GdsConfiguration OnGetConfiguration()
        {
            // IPCC is filled by OnInitSettings. If this runs first, the configuration is built
            // with whatever IPCC held before.
            return new TelvoniaConfiguration(IPCC, null);
        }

        protected override void OnInitSettings(BackendConfiguration configuration)
        {
            var backendCfg = configuration as TelvoniaBackendConfiguration;

            // Initialization requires an TelvoniaBackendConfiguration. Any other configuration
            // type, or null, stops startup here.
            if (backendCfg == null)
                throw new ApplicationException("TelvoniaBackend is not configured");
            // IPCC is set here and later passed to TelvoniaConfiguration by OnGetConfiguration, so
            // settings must be initialized before the configuration is requested.
            this.IPCC = backendCfg.PCC;

            // The NDC and FLX versions and the time zone are copied as they stand, with no
            // validation, so null or empty values pass through.
            NdcVersion = backendCfg.NdcVersion;
            FlxVersion = backendCfg.FlxVersion;
            TelvoniaTZ = backendCfg.TelvoniaTZ;

        }

        protected override bool OnSaveObject(IPersistentObject persistentObject, DataContext context)
        {
            return true;
        }
        protected override Task<bool> OnSaveObjectAsync(IPersistentObject persistentObject, DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        protected override bool OnSaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context)
        {
            throw new NotImplementedException();
        }


        protected override string[] OnSearchIds(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
        {
            throw new NotImplementedException();
        }


        protected override Task<string[]> OnSearchIdsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
        {
            throw new NotImplementedException();
        }

        protected override IPersistentObject[] OnSearchObjects(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode)
        {
            throw new NotImplementedException();
        }

        protected override Task<IPersistentObject[]> OnSearchObjectsAsync(Type objectType, List<BackendParameter> searchParameters, DataContext context, bool editMode, CancellationToken ct)
        {

            throw new NotImplementedException();
        }

        #endregion

    }
}
