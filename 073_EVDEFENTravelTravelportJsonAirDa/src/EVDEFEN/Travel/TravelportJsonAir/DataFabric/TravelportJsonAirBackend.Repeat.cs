/*
 * Implements the data backend for the Travelport JSON air channel. OnInitSettings copies
 * credentials and URLs from the backend configuration, and OnGetConfiguration packs them with IPCC
 * into a TravelportJsonAirConfiguration; until OnInitSettings has run, those properties are null.
 * The fill methods fetch a booking, ticket or EMD through a TravelportJsonAirSession and pass the
 * raw response to ReplyProcessor. Before fetching, the ticket and EMD fills work out a missing PNR
 * or PCC from bookings already loaded in the DataContext, then from stored records whose booking
 * id decodes to this GDS. Saving writes nothing and reports success, and searching is refused for
 * every type.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Configuration;
using BrivoLio.Settings;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.ServiceOptions;
using FenvaTo.RestClient.Models;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;


namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric
{
    public class TravelportJsonAirBackend : GdsBackendBase
    {
        /// <summary>
        /// Backend-specific errors that stop the booking PCC cycle; the array is empty, so the
        /// combined list holds only the base entries.
        /// </summary>
        private static readonly string[] _travelportJsonAirBreakBookingPccCycleErrors = [];
        /// <summary>
        /// Cache for the combined list, filled on first read of BreakBookingPccCycleErrors.
        /// </summary>
        private string[] _breakBookingPccCycleErrors = null;

        public TravelportJsonAirBackend()
            : base(GdsEnum.TravelportJsonAir) 
        {
        }

        #region Properties

        public string OAuthUrl { get; protected set; }

        public string ClientId { get; protected set; }

        public string ClientSecret { get; protected set; }

        public string UserName { get; protected set; }

        public string Password { get; protected set; }

        public string BaseUrl {  get; protected set; }

        protected override string[] RepeatGetTicketInAnotherPccErrors => TravelportJsonAirSettings.RepeatGetTicketInAnotherPccErrors;

        protected override string[] RepeatGetTicketFromSplittedBookingErrors => TravelportJsonAirSettings.RepeatGetTicketFromSplittedBookingErrors;

        /// <summary>
        /// Joins the base errors with this backend's own list on first access and keeps the result.
        /// Later reads return the cached array, so later changes to the base list are not picked
        /// up.
        /// </summary>
        public override string[] BreakBookingPccCycleErrors => 
            _breakBookingPccCycleErrors ?? (_breakBookingPccCycleErrors = base.BreakBookingPccCycleErrors.Concat(_travelportJsonAirBreakBookingPccCycleErrors).ToArray());

        #endregion Properties

        protected override GdsConfiguration OnGetConfiguration()
        {
            return new TravelportJsonAirConfiguration(IPCC, OAuthUrl, ClientId, ClientSecret, UserName, Password, BaseUrl);
        }

        /// <summary>
        /// Returns null instead of throwing when the session is not a TravelportJsonAirSession. The
        /// ticket and EMD fills cast directly, so there a wrong session type throws
        /// InvalidCastException.
        /// </summary>
        protected override async Task<FillDataResult> OnFillBookingAsync(DataContext context, GdsBooking book, GdsSession session, CancellationToken ct, GdsBookingPartEnum requestRead = GdsBookingPartEnum.All)
        {
            string pnr = book.PNR;
            if (!(session is TravelportJsonAirSession tpJsonAirSession))
                return null;

            // The whole booking is always requested. requestRead only reaches the reply processor,
            // which decides which parts to fill.
            ReservationResponseWrapper response = await tpJsonAirSession.GetBookByPnrAsync(context, book.PNR, ct, GdsBookingPartEnum.All, false)
                .ConfigureAwait(continueOnCapturedContext: false);

            return await ReplyProcessor.ProcessBookReplyAsync(book, tpJsonAirSession, response, context, requestRead, ct).ConfigureAwait(false);
        }

        protected override async Task<FillDataResult> OnFillTicketAsync(DataContext context, GdsTicket ticket, GdsSession session, CancellationToken ct)
        {
            TravelportJsonAirSession tpJsonAirSession = (TravelportJsonAirSession)session;

            string ticketNo = ticket.TicketNo;
            string gdsBookingId = ticket.GdsBookingId;
            string pnr = ticket.PNR;
            string pcc = ticket.PCC;

            // The lookup runs only when at least one of booking id, PNR or PCC is missing. If all
            // three are set, they go to the request unchanged.
            if (gdsBookingId == null || pnr == null || pcc == null)
            {
                GdsBooking book = null;
                // ToArray takes a snapshot of the loaded bookings before the awaits in the loop.
                // The first booking whose tickets include this number is used.
                foreach (GdsBooking b in context.GetObjects(typeof(GdsBooking)).OfType<GdsBooking>().ToArray())
                {
                    var bookTickets = await b.GetTicketsAsync(context, ct, true).ConfigureAwait(false);
                    if (bookTickets.Where(t => t.TicketNo == ticketNo).ToArray().Length > 0)
                    {
                        book = b;
                        break;
                    }
                }

                if (book != null)
                {
                    if (pnr == null)
                        pnr = book.PNR;

                    // Replaces any PCC the ticket already had, taking the home PCC first and the
                    // open PCC if there is no home PCC.
                    pcc = book.HomePCC ?? book.OpenPcc;
                }
                else
                {
                    // Fallback when no loaded booking holds the ticket: stored ticket records with
                    // this number, keeping the first whose booking id decodes to
                    // TravelportJsonAir.
                    var tickets = await GdsTicketTiny.GetTinyTicketsAsync(context, ticketNo, ct, false).ConfigureAwait(continueOnCapturedContext: false);
                    GdsTicketTiny bookingIds = tickets.FirstOrDefault(t =>
                    {
                        GdsBooking.DecodeId(t.GdsBookingId, out string pnrr, out var dcrdate, out var gdsEnum, out var pccEnum);
                        return gdsEnum == GdsEnum.TravelportJsonAir;
                    });

                    // A matching record's PCC replaces the current one, even when that value is
                    // null.
                    if (bookingIds != null)
                    {
                        gdsBookingId = bookingIds.GdsBookingId;
                        pcc = bookingIds.PCC;
                    }

                    // Fields from the decoded booking id fill only the gaps that are left.
                    // Example: the ticket has a PNR, and the record found has a null PCC; the PNR
                    // is kept and the PCC comes from the decoded id.
                    if (gdsBookingId != null)
                    {
                        GdsBooking.DecodeId(gdsBookingId, out var pnr2, out var dctr, out var gds, out var pcc2);
                        if (pnr == null)
                            pnr = pnr2;
                        if (pcc == null)
                            pcc = pcc2;
                    }
                }
            }

            // The request carries the ticket number and the resolved PNR. The resolved PCC is
            // passed to the reply processor instead.
            TicketListResponseWrapper response = await tpJsonAirSession.GetTicketAsync(context, ticket.TicketNo, pnr, ct).ConfigureAwait(false);

            return await ReplyProcessor.ProcessTicketReplyAsync(ticket, tpJsonAirSession, response, context, ct, pcc).ConfigureAwait(false);
        }

        /// <summary>
        /// Follows the ticket path step for step, but matches bookings through their optional
        /// services and EMD numbers.
        /// </summary>
        protected override async Task<FillDataResult> OnFillEmdAsync(DataContext context, GdsEmd emd, GdsSession session, CancellationToken ct)
        {
            TravelportJsonAirSession tpJsonAirSession = (TravelportJsonAirSession)session;
            var emdNo = emd.EmdNumber;
            string gdsBookingId = emd.GdsBookingId;
            string pnr = emd.Pnr;
            string pcc = emd.Pcc;

            if (gdsBookingId == null || pnr == null || pcc == null)
            {
                GdsBooking book = null;
                foreach (GdsBooking b in context.GetObjects(typeof(GdsBooking)).OfType<GdsBooking>().ToArray())
                {
                    // The first booking with an optional service listing this EMD number is used.
                    var services = await b.GetOptionalServicesAsync(context, true, ct, true).ConfigureAwait(false);
                    if (services.Where(s => s.EmdNumbers.Contains(emdNo)).ToArray().Length > 0)
                    {
                        book = b;
                        break;
                    }
                }

                if (book != null)
                {
                    if (pnr == null)
                        pnr = book.PNR;

                    // As with tickets, this replaces any PCC the EMD already had, preferring the
                    // home PCC over the open one.
                    pcc = book.HomePCC ?? book.OpenPcc;
                }
                else
                {
                    // Fallback search of stored optional services by EMD number. The first one
                    // whose booking id decodes to TravelportJsonAir is chosen.
                    var ticketObjects = ObjectFabric.SearchObjects<GdsOptionalService>(new List<BackendParameter> {
                        new BackendParameter("emdnumbers", emdNo)
                    }, context, false).ToArray();

                    GdsOptionalService bookingIds = ticketObjects.FirstOrDefault(t =>
                    {
                        GdsBooking.DecodeId(t.GdsBookingId, out string pnrr, out var dcrdate, out var gdsEnum, out var pccEnum);
                        return gdsEnum == GdsEnum.TravelportJsonAir;
                    });

                    if (bookingIds != null)
                    {
                        gdsBookingId = bookingIds.GdsBookingId;
                        pcc = bookingIds.Pcc;
                    }

                    if (gdsBookingId != null)
                    {
                        GdsBooking.DecodeId(gdsBookingId, out var pnr2, out var dctr, out var gds, out var pcc2);
                        if (pnr == null)
                            pnr = pnr2;
                        if (pcc == null)
                            pcc = pcc2;
                    }
                }
            }

            EMDListResponseWrapper response = await tpJsonAirSession.FlxGetEmdImageAsync(context, emd.EmdNumber, pnr, ct).ConfigureAwait(false);

            // A null response becomes an Error result carrying the session's last analysed error
            // message, or an empty message if there is none.
            if (response == null)
                return new FillDataResult(FillDataResultStatusEnum.Error, session.LastAnalyzedError?.ErrorMsg ?? string.Empty);

            return await ReplyProcessor.ProcessEmdReplyAsync(emd, tpJsonAirSession, response, context, ct).ConfigureAwait(false);
        }

        #region Saving

        /// <summary>
        /// Nothing is written for this backend; returning true lets callers carry on as if the save
        /// succeeded.
        /// </summary>
        protected override bool OnSaveObject(IPersistentObject persistentObject, DataContext context)
        {
            return true; // do nothing
        }

        protected override Task<bool> OnSaveObjectAsync(IPersistentObject persistentObject, DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true); // do nothing
        }

        #endregion Saving

        protected override void OnInitSettings(BackendConfiguration configuration)
        {
            // Any configuration of another type, or null, fails initialisation with an
            // ApplicationException.
            if (!(configuration is TravelportJsonAirBackendConfiguration config))
                throw new ApplicationException("TravelportJsonAirBackend is not configured");

            ClientId = config.ClientId;
            ClientSecret = config.ClientSecret;
            UserName = config.UserName;
            Password = config.Password;
            BaseUrl = config.BaseUrl;
            // Trailing slashes are removed so that paths can be appended with a single separator.
            // A null URL in the configuration throws a NullReferenceException here.
            BaseUrl = BaseUrl.TrimEnd('/');
            OAuthUrl = config.OAuthUrl;
            OAuthUrl = OAuthUrl.TrimEnd('/');
            IPCC = config.PCC;
        }

        /// <summary>
        /// Returns false for every object type, so this backend is never used for searching.
        /// </summary>
        public override bool CanSearch(Type objectType)
        {
            return false;
        }
    }
}
