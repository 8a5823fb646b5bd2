/*
 * Collects full GDS ticket records for a refund, either from a booking's ticket list (optionally
 * filtered by ticket number) or by looking each number up directly, and saves records whose last
 * save is older than their last successful sync.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.API.Controllers
{
    [ApiController]
    [Route("[controller]/[action]")]
    [Authorize(AuthenticationSchemes = "API Key")]
    public abstract class RefundControllerBase : Controller
    {
        /// <summary>
        /// When both a booking and ticket numbers are given, the booking path runs and the numbers
        /// only filter it.
        /// </summary>
        public static async System.Threading.Tasks.Task<List<GdsTicket>> PrepareGdsTicketsAsync(DataContext dataContext, GdsEnum gds, GdsBooking book = null, string[] tktNumbers = null, System.Threading.CancellationToken ct = default)
        {
            List<GdsTicket> tkts = new List<GdsTicket>();

            if (book != null)
            {
                GdsTicketTiny[] tktLst = await book.GetTicketsAsync(dataContext, ct, false).ConfigureAwait(false);

                if (tktLst.Length == 0) throw new ApplicationException("Reservation " + book.PNR + " does not contain tickets.");

                if (book.LastSave < book.LastSuccessSyncTime) await book.SaveAsync(dataContext, false, ct).ConfigureAwait(false);

                foreach (GdsTicketTiny t in tktLst)
                {
                    GdsTicket tkt = await t.GetTicketAsync(dataContext, false, ct).ConfigureAwait(false);

                    // The double negative keeps a ticket whose number appears in tktNumbers; for
                    // example, {"A"} keeps only ticket "A", while a null or empty array keeps
                    // every ticket.
                    if (tkt != null && (tktNumbers == null || tktNumbers.Length == 0 || !tktNumbers.All(x => x != tkt.TicketNo)))
                    {
                        tkts.Add(tkt);
                        if (tkt.LastSave < tkt.LastSuccessSyncTime) await tkt.SaveAsync(dataContext, false, ct).ConfigureAwait(false);
                    }
                }
            }
            else if (tktNumbers != null && tktNumbers.Length > 0)
            {
                foreach (string tktNo in tktNumbers)
                {
                    GdsTicket tkt = await GdsTicket.GetTicketAsync(tktNo, dataContext, gds, ct);

                    // Unlike the booking path, lookups by number drop tickets with no coupons.
                    if (tkt != null && tkt.Coupons != null && tkt.Coupons.Count > 0) tkts.Add(tkt);
                }
            }
            else throw new ApplicationException("You must specify at least PNR or ticket number.");

            // The list can be empty when no ticket matches.
            return tkts;
        }
    }
}
