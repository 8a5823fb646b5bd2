/*
 * Connects the data fabric to the Travelport JSON air source. Settings read from a
 * TravelportJsonAirBackendConfiguration fill the connection properties, and OnGetConfiguration
 * packs them into a TravelportJsonAirConfiguration. Bookings, tickets and EMDs are filled by
 * asking a TravelportJsonAirSession for the raw reply and handing it to ReplyProcessor, which
 * produces the FillDataResult. For tickets and EMDs, a missing booking id, PNR or PCC is first
 * recovered from bookings already loaded in the DataContext. Failing that, it comes from stored
 * tiny tickets or optional services whose decoded booking id belongs to TravelportJsonAir. Saves
 * report success without storing anything, and CanSearch returns false for every type.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using BrivoLio;
using TPMicroKt = webservices.TravelportJsonAirKT;
using BrivoLio.Configuration;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric
{
    /// <summary>
    /// Backend for GdsEnum.TravelportJsonAir. Its connection properties are set only in
    /// OnInitSettings, so they stay null until that has run.
    /// </summary>
    public class TravelportJsonAirBackend: GdsBackendBase
    {
        /// <summary>
        /// Cached merged list for BreakBookingPccCycleErrors; null until the property is first
        /// read.
        /// </summary>
        private string[] _breakBookingPccCycleErrors = null;
        /// <summary>
        /// Errors this backend adds to the base list; the array is empty, so the merged list holds
        /// the same entries as the base one.
        /// </summary>
        private static readonly string[] _travelportJsonAirBreakBookingPccCycleErrors = Array.Empty<string>();

        public TravelportJsonAirBackend()
            : base(GdsEnum.TravelportJsonAir)
        {
        }

        public string OAuthUrl { get; protected set; }
        public string ClientId { get; protected set; }
        public string ClientSecret { get; protected set; }
        public string UserName { get; protected set; }
        public string Password { get; protected set; }
        public string BaseUrl { get; protected set; }
        public string Version { get; protected set; }

        /// <summary>
        /// The retry error lists are shared with TravelportJsonAirSettings.
        /// </summary>
        protected override string[] RepeatGetTicketInAnotherPccErrors => TravelportJsonAirSettings.RepeatGetTicketInAnotherPccErrors;

        protected override string[] RepeatGetTicketFromSplittedBookingErrors => TravelportJsonAirSettings.RepeatGetTicketFromSplittedBookingErrors;

        /// <summary>
        /// Built on first read and reused afterwards; there is no locking, so concurrent first
        /// reads may each build the array before one of them is stored.
        /// </summary>
        public override string[] BreakBookingPccCycleErrors => _breakBookingPccCycleErrors ??= base.BreakBookingPccCycleErrors.Concat(_travelportJsonAirBreakBookingPccCycleErrors).ToArray();

        protected override GdsConfiguration OnGetConfiguration()
        {
            // Every value here comes from OnInitSettings, which therefore has to run before a
            // configuration is requested; otherwise all fields are null.
            return new TravelportJsonAirConfiguration(IPCC, OAuthUrl,ClientId, ClientSecret, UserName, Password, BaseUrl, Version);
        }

        public override string OnGetHomePlaceCode(string pcc)
        {
            throw new NotImplementedException();
        }
        protected override EVDEFEN.Travel.DataFabric.GdsAircraft OnGetAircraft(DataContext context, string airEquipType)
        {
            throw new NotImplementedException();
        }

        protected override Task<GdsAircraft> OnGetAircraftAsync(DataContext context, string airEquipType, CancellationToken ct)
        {
            throw new NotImplementedException();
        }

        protected override async Task<FillDataResult> OnFillBookingAsync(DataContext context, GdsBooking book, GdsSession session, CancellationToken ct, GdsBookingPartEnum requestRead = GdsBookingPartEnum.All)
        {
            var pnr = book.PNR;

            TravelportJsonAirSession tpJsonAirSession;

            // A session of another type is not an error here: the method returns null instead of a
            // result.
            if ((tpJsonAirSession = session as TravelportJsonAirSession) == null)
                return null;

            // The session is always asked for all booking parts; requestRead is passed only to
            // ReplyProcessor.
            var response = await tpJsonAirSession.GetBookByPnrAsync(context, book.PNR, ct, GdsBookingPartEnum.All, false)
                .ConfigureAwait(false);

            var result = await ReplyProcessor.ProcessBookReplyAsync(book, tpJsonAirSession, response, context, requestRead, ct).ConfigureAwait(false);

            return result;
        }

        protected override async Task<FillDataResult> OnFillTicketAsync(DataContext context, GdsTicket ticket, GdsSession session, CancellationToken ct)
        {
            // A direct cast, unlike the booking path: a session of another type throws
            // InvalidCastException.
            var tpJsonAirSession = (TravelportJsonAirSession)session;
            var ticketNo = ticket.TicketNo;

            // homePcc starts from ticket.PNR and is what GetTicketAsync receives; pcc is passed
            // separately to ReplyProcessor.
            string pnr = ticket.GdsBookingId, homePcc = ticket.PNR, pcc = ticket.PCC;

            // Lookup runs if any of the three is null. Example: GdsBookingId and PCC set but PNR
            // null still enters, and a matching loaded booking then also replaces the known pcc.
            if (pnr == null || homePcc == null || pcc == null)
            {
                GdsBooking booking = null;
                var books = context.GetObjects(typeof(GdsBooking)).OfType<GdsBooking>().ToArray();
                foreach (var b in books)
                {
                    // The final true argument is passed with each loaded booking's request; the
                    // scan stops at the first booking listing this ticket number.
                    var tickets = await b.GetTicketsAsync(context, ct, true).ConfigureAwait(false);
                    if (tickets.Where(t => t.TicketNo == ticketNo).ToArray().Length == 0) continue;
                    booking = b;
                    break;
                }

                if (booking != null)
                {
                    if (homePcc == null) homePcc = booking.PNR;
                    // Overwrites pcc even when the ticket already had one, preferring HomePCC and
                    // falling back to OpenPcc.
                    pcc = booking.HomePCC ?? booking.OpenPcc;
                }
                else
                {
                    // No loaded booking holds the ticket, so stored tiny tickets for this number
                    // are searched instead.
                    var tickets = await GdsTicketTiny.GetTinyTicketsAsync(context, ticketNo, ct, false).ConfigureAwait(false);
                    var tiny = tickets.FirstOrDefault(t =>
                    {
                        string pcc, pnr;
                        GdsEnum gdsEnum;
                        DateTime? creationDate;
                        // Only the GDS part of the decoded booking id matters here; tiny tickets
                        // from other GDSs are skipped.
                        GdsBooking.DecodeId(t.GdsBookingId, out pnr, out creationDate, out gdsEnum, out pcc);
                        return gdsEnum == GdsEnum.TravelportJsonAir;
                    });

                    if (tiny != null)
                    {
                        // If no TravelportJsonAir tiny ticket exists, pnr keeps the ticket's own
                        // GdsBookingId, which may still be decoded below.
                        pnr = tiny.GdsBookingId;
                        pcc = tiny.PCC;
                    }

                    if (pnr != null)
                    {
                        string bookingPcc, bookingPnr;
                        DateTime? creationDate;
                        GdsEnum gdsEnum;

                        // The PNR and PCC are taken from the encoded booking id, and only fill
                        // values that are still null.
                        GdsBooking.DecodeId(pnr, out bookingPnr, out creationDate, out gdsEnum, out bookingPcc);

                        if (homePcc == null) homePcc = bookingPnr;
                        if (pcc == null) pcc = bookingPcc;
                    }
                }
            }

            // If every lookup failed, homePcc may still be null when the ticket is requested.
            var ticketRs = await tpJsonAirSession.GetTicketAsync(context, ticket.TicketNo, homePcc, ct).ConfigureAwait(false);

            // Item1 is the ticket reply and Item2 an extra value the session returns with it; both
            // go to ReplyProcessor together with the resolved pcc.
            var result = await ReplyProcessor.ProcessTicketReplyAsync(ticket, tpJsonAirSession, ticketRs.Item1, context, ct, pcc, ticketRs.Item2).ConfigureAwait(false);

            return result;
        }

        protected override Task<FillDataResult> OnFillGdsPlaceAsync(DataContext context, GdsPlace gdsPlace, CancellationToken ct)
        {
            throw new NotImplementedException();
        }

        protected override Task<FillDataResult> OnFillCarrierAsync(DataContext context, Carrier carrier, CancellationToken ct)
        {
            throw new NotImplementedException();
        }

        protected override async Task<FillDataResult> OnFillEmdAsync(DataContext context, GdsEmd emd, GdsSession session, CancellationToken ct)
        {
            // Direct cast as in OnFillTicketAsync; another session type throws
            // InvalidCastException.
            var tpJsonAirSession = (TravelportJsonAirSession)session;
            var emdNo = emd.EmdNumber;

            // Same recovery as for tickets: homePcc starts from emd.Pnr and is the value sent with
            // the EMD image request.
            string pnr = emd.GdsBookingId, homePcc = emd.Pnr, pcc = emd.Pcc;

            if (pnr == null || homePcc == null || pcc == null)
            {
                GdsBooking booking = null;
                var books = context.GetObjects(typeof(GdsBooking)).OfType<GdsBooking>().ToArray();
                foreach (var b in books)
                {
                    // Loads each booking's optional services and keeps only those whose EmdNumbers
                    // contain this EMD number; the first booking with a match wins.
                    var optionalServices = await b.GetOptionalServicesAsync(context, true, ct, true).ConfigureAwait(false);
                    optionalServices = optionalServices.Where(t => t.EmdNumbers.Contains(emdNo)).ToArray();
                    if (optionalServices.Length == 0) continue;
                    booking = b;
                    break;
                }

                if (booking != null)
                {
                    if (homePcc == null) homePcc = booking.PNR;
                    // As with tickets, a found booking replaces pcc with HomePCC or, if that is
                    // null, OpenPcc.
                    pcc = booking.HomePCC ?? booking.OpenPcc;
                }
                else
                {
                    // Searches stored optional services by EMD number through ObjectFabric,
                    // synchronously inside this async method.
                    var searchParameters = new List<BackendParameter>()
                        { new BackendParameter("emdnumbers", emdNo, BackendParameterCompareEnum.EQ) };
                    var response = ObjectFabric.SearchObjects<GdsOptionalService>(searchParameters, context, false).ToArray();
                    var tiny = response.FirstOrDefault(t =>
                    {
                        string pcc, pnr;
                        GdsEnum gdsEnum;
                        DateTime? creationDate;
                        GdsBooking.DecodeId(t.GdsBookingId, out pnr, out creationDate, out gdsEnum, out pcc);
                        return gdsEnum == GdsEnum.TravelportJsonAir;
                    });

                    if (tiny != null)
                    {
                        // Without a TravelportJsonAir match, pnr keeps emd.GdsBookingId for the
                        // decoding step below.
                        pnr = tiny.GdsBookingId;
                        pcc = tiny.Pcc;
                    }

                    if (pnr != null)
                    {
                        string bookingPcc, bookingPnr;
                        DateTime? creationDate;
                        GdsEnum gdsEnum;

                        GdsBooking.DecodeId(pnr, out bookingPnr, out creationDate, out gdsEnum, out bookingPcc);

                        if (homePcc == null) homePcc = bookingPnr;
                        if (pcc == null) pcc = bookingPcc;
                    }
                }
            }            

            // Item1 is the EMD image reply and Item2 a companion value passed on to
            // ReplyProcessor.
            var emdRs = await tpJsonAirSession.FlxGetEmdImageAsync(context, emd.EmdNumber, homePcc, ct).ConfigureAwait(false);

            // A missing image yields Fail with the session's last analyzed error message, or an
            // empty message when there is none.
            if (emdRs.Item1 == null)
                return new FillDataResult(FillDataResultStatusEnum.Fail, tpJsonAirSession.LastAnalyzedError?.ErrorMsg ?? string.Empty);

            var result = await ReplyProcessor.ProcessEmdReplyAsync(emd, tpJsonAirSession, emdRs.Item1, context, ct, pcc, emdRs.Item2).ConfigureAwait(false);
            return result;
        }

        protected override Task<FillDataResult> OnFillGdsFareRuleAsync(DataContext context, GdsFareRule gdsFareRule, GdsFareRuleModifiers modifiers, string[] requestCategories, CancellationToken ct)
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

        public override long GetCount(Type instanceType, List<BackendParameter> searchParameters, DataContext context)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Nothing is written: saving a single object always reports success.
        /// </summary>
        protected override bool OnSaveObject(IPersistentObject persistentObject, DataContext context)
        {
            return true;
        }

        /// <summary>
        /// Async form of the same behaviour, returning an already completed true task.
        /// </summary>
        protected override Task<bool> OnSaveObjectAsync(IPersistentObject persistentObject, DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }
        protected override bool OnSaveObjects<T>(IEnumerable<T> persistentObjects, DataContext context)
        {
            throw new NotImplementedException();
        }

        protected override void OnInitSettings(BackendConfiguration configuration)
        {
            // Any other configuration type, or null, stops initialisation with an
            // ApplicationException.
            var tpJsonAirBackendConfiguration = configuration as TravelportJsonAirBackendConfiguration;
            if (tpJsonAirBackendConfiguration == null)
                throw new ApplicationException("TravelportJsonAirBackend is not configured");

            ClientId = tpJsonAirBackendConfiguration.ClientId;
            ClientSecret = tpJsonAirBackendConfiguration.ClientSecret;
            UserName = tpJsonAirBackendConfiguration.UserName;
            Password = tpJsonAirBackendConfiguration.Password;
            BaseUrl = tpJsonAirBackendConfiguration.BaseUrl;
            // TrimEnd removes every trailing slash, so a base URL ending in "//" is stored with
            // neither; a null BaseUrl throws NullReferenceException here.
            BaseUrl = BaseUrl.TrimEnd('/');
            Version = tpJsonAirBackendConfiguration.Version;
            OAuthUrl = tpJsonAirBackendConfiguration.OAuthUrl;
            // OAuthUrl is trimmed the same way, so it must also be non-null.
            OAuthUrl = OAuthUrl.TrimEnd('/');
            // IPCC is set last from the configured PCC and is the first argument
            // OnGetConfiguration passes on.
            IPCC = tpJsonAirBackendConfiguration.PCC;
        }

        public override bool CanSearch(Type objectType)
        {
            // Reports every object type as not searchable through this backend, whatever type is
            // passed.
            return false;
        }

        public override bool IsExist(Type objectType, List<BackendParameter> searchParameters, DataContext context)
        {
            throw new NotImplementedException();
        }

        public override Task<bool> IsExistAsync(Type objectType, List<BackendParameter> searchParameters,
            DataContext context, CancellationToken ct)
        {
            throw new NotImplementedException();
        }
    }
}
