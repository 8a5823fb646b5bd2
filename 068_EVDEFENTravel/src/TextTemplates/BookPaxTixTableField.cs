/*
 * Produces "name (ticket number)" entries. With a ticket in the second data slot, it returns a
 * single entry: the full name of the booking passenger whose PaxIndex matches the ticket's
 * PaxTatoo, or the ticket's own first name and surname when there is no booking or no match.
 * Without a ticket, it takes the booking's actual tickets, optionally filtered to the passenger
 * found in data, and yields one entry per ticket. Names pass through Capitalize.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.TextTemplates
{
    /// <summary>
    ///     <br>PaxTixTable variable declaration</br>
    ///     <br>List of passport names and tkt numbers</br>
    ///     <para>Example:</para>
    ///     <code>[PaxTixTable]</code>
    ///     <code>
    /// John Doe (1234567890)
    /// Jane Doe (1234567891)
    /// </code>
    /// </summary>
    public class BookPaxTixTableField : SpotVariable
    {
        public BookPaxTixTableField() : base(new[] { "PNR", "PNR from ticket", "PNR (ticket processing)" },
            "PaxTixTable", "Table of passengers names and their ticket numbers", true, "3.4")
        {
        }

        public override async Task<object> OnGetValueAsync(DataContext context, object[] data, OutputTypeEnum outType,
            CancellationToken ct)
        {
            var book = FindObject(typeof(GdsBooking), data) as GdsBooking;
            GdsTicket tkt = null;
            if (data?.Length > 1)
                if (data[1] is GdsTicket tkt1)
                    tkt = tkt1;
            if (tkt != null)
            {
                if (book != null)
                {
                    var pax = (await book.GetPassengersAsync(context, true, ct).ConfigureAwait(false)).FirstOrDefault(p =>
                        PaxTattoosComparer.Default.Equals(p.PaxIndex, tkt.PaxTatoo));
                    if (pax != null)
                    {
                        // List output here is a single anonymous object, not an array.
                        if (outType == OutputTypeEnum.List)
                            return new
                            {
                                PaxName = pax.FullName.Capitalize(),
                                TicketNo = tkt.DisplayTicketNo
                            };
                        return $"{pax.FullName.Capitalize()} ({tkt.DisplayTicketNo})";
                    }
                }

                // This fallback is also taken in List mode, so list output becomes a plain string
                // when no passenger matches.
                return $"{tkt.PaxFirstname.Capitalize()} {tkt.PaxSurname.Capitalize()} ({tkt.DisplayTicketNo})";
            }

            if (book != null)
            {
                var pax = FindObject(typeof(GdsPassenger), data) as GdsPassenger;

                // Tickets whose IsActual is false are left out.
                var tickets = (await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false))
                    .Where(t => t.IsActual);

                if (pax != null)
                    tickets = tickets.Where(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pax.PaxIndex));

                // Materialising once keeps the Any check and the later Select from re-running the
                // filters.
                var ticketTinies = tickets as GdsTicketTiny[] ?? tickets.ToArray();
                // No remaining tickets gives null, not an empty sequence.
                if (!ticketTinies.Any()) return null;

                if (outType == OutputTypeEnum.List)
                    return ticketTinies.Select(t =>
                    {
                        var tktPax = t.GetPassenger(context);
                        return new
                        {
                            PaxName = tktPax != null ? tktPax.FullName.Capitalize() : "", // pnr pax mismatch
                            TicketNo = t.DisplayTicketNo
                        };
                    });

                // A ticket whose passenger is not found still produces an entry, with an empty
                // name, e.g. " (1234567890)".
                return ticketTinies.Select(t => $"{t.GetPassenger(context)?.FullName.Capitalize() ?? ""} ({t.DisplayTicketNo})");
            }

            return null;
        }
    }
}
