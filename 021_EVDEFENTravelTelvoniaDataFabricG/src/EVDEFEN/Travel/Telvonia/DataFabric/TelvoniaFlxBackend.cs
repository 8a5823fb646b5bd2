/*
 * Connects a Telvonia Flx service to the generic GDS backend base, but only bookings and tickets
 * are read through it. OnInitSettings copies the PCC and the version and time-zone strings from a
 * TelvoniaFlxBackendConfiguration. OnGetConfiguration then builds its configuration from that PCC.
 * Booking and ticket fills cast the supplied session to TelvoniaSession and make two calls in a
 * row: a fetch from the service, then a processing call that fills the passed object from the
 * response. Carrier, EMD, fare-rule and place fills return a failed-looking result with a fixed
 * message and contact nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Configuration;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using GdsEnum = BrivoLio.GdsEnum;

namespace EVDEFEN.Travel.Telvonia.DataFabric
{
    using Gds;
    using SoapWebServices.Telvonia.JallaNex;
   
    public class TelvoniaFlxBackend : GdsBackendBase
    {
		/// <summary>
		/// The local GdsEnum value is cast to the base library's GdsEnum, so the two enums must
		/// keep matching numeric values for TelvoniaFlx.
		/// </summary>
		public TelvoniaFlxBackend():base((BrivoLio.GdsEnum)GdsEnum.TelvoniaFlx)
        {
            
        }

        /// <summary>
        /// Each read returns a new empty array, so this backend lists no error strings for either
        /// case.
        /// </summary>
        protected override string[] RepeatGetTicketInAnotherPccErrors => new string[0];

        protected override string[] RepeatGetTicketFromSplittedBookingErrors => new string[0];

        /// <summary>
        /// NdcVersion, FlxVersion and TelvoniaTZ are assigned only in OnInitSettings, so they stay
        /// null until settings are initialised.
        /// </summary>
        public string NdcVersion { get; private set; }
        public string FlxVersion { get; private set; }
        public string TelvoniaTZ { get; private set; }
        public string HomePlace { get; private set; }

        /// <summary>
        /// Returns false for every object type, whatever type is passed.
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
		/// Returns null for any pcc, including null.
		/// </summary>
		public override string OnGetHomePlaceCode(string pcc)
        {
            return null;
        }

        /// <summary>
        /// The direct cast throws InvalidCastException if the session is not a TelvoniaSession. The
        /// whole booking (Any) is requested whatever requestRead asks for, and the same book
        /// instance is passed on to be populated.
        /// </summary>
        protected override async Task<FillDataResult> OnFillBookingAsync(DataContext context, GdsBooking book, GdsSession gdsSession, CancellationToken ct, GdsBookingPartEnum requestRead = GdsBookingPartEnum.Any)
        {
            var session = (TelvoniaSession)gdsSession;
			// Only book.PNR is used as the lookup key here. The NDC backend also appends the order
			// id and owner.
			var response = await session.GetBookByPnrAsync(context, book.PNR, ct, GdsBookingPartEnum.Any);
			return await session.FlxProcessItineraryReadAsync(context, response, book, ct: ct).ConfigureAwait(false);
        }

        protected override async Task<FillDataResult> OnFillTicketAsync(DataContext context, GdsTicket ticket, GdsSession session, CancellationToken ct)
        {
            // The session's ticket-image call is awaited before FillTicketAsync, because
            // FillTicketAsync takes that response as its input.
            var telvoniaSession = session as TelvoniaSession;
            var ticketInmaeRS = await telvoniaSession.FlxGetTicketImageAsync(context, ticket.TicketNo, ct).ConfigureAwait(false);
            return await telvoniaSession.FillTicketAsync(context, ticketInmaeRS, ticket, ct);
        }

        protected override Task<FillDataResult> OnFillCarrierAsync(DataContext context, Carrier carrier, CancellationToken ct)
        {
			return Task.FromResult(new FillDataResult(false, "Not implemented"));
        }

        protected override Task<FillDataResult> OnFillEmdAsync(DataContext context, GdsEmd emd, GdsSession session, CancellationToken ct)
        {
            return Task.FromResult(new FillDataResult(false, "Not implemented"));
        }

		protected override Task<FillDataResult> OnFillGdsFareRuleAsync(DataContext context, EVDEFEN.Travel.FareRule.GdsFareRule gdsFareRule, EVDEFEN.Travel.FareRule.GdsFareRuleModifiers modifiers, string[] requestCategories, CancellationToken ct)
        {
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
            // Uses the IPCC value set by OnInitSettings, so the configuration reflects whatever
            // PCC was configured at that time.
            return new TelvoniaFlxConfiguration(IPCC);
        }

        protected override void OnInitSettings(BackendConfiguration configuration)
        {
            // The as-cast yields null both for a null argument and for any other configuration
            // type, and both cases throw the same ApplicationException.
            var config = configuration as TelvoniaFlxBackendConfiguration;
            if (config == null)
                throw new ApplicationException("TelvoniaFlxBackend is not configured");
            IPCC = config.PCC;
            NdcVersion = config.NdcVersion;
            FlxVersion = config.FlxVersion;
            TelvoniaTZ = config.TelvoniaTZ;
        }

        protected override bool OnSaveObject(IPersistentObject persistentObject, DataContext context)
        {
            // Flx direction will be deprecated, let GetPnrs be done without error
            return true; 
        }

		protected override Task<bool> OnSaveObjectAsync(IPersistentObject persistentObject, DataContext context, CancellationToken ct)
		{
            // Flx direction will be deprecated, let GetPnrs (mostly sync routines) be done without error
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
	}
}
