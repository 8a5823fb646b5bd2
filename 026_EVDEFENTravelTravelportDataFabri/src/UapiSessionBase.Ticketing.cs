/*
 * Creates tickets and corporate forms of payment for a booking through function objects run inside
 * a GDS PCC scope. Each method opens the scope, runs its function and inspects the SwitchView
 * result. On a recognized result it assigns ticket lines to book.GdsTicketTiny, saves the booking
 * and calls ForgetRecord; any other result returns nulls and leaves the booking unchanged.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using EVDEFEN.Behavior.FlightSegment;
using BrivoLio;
using EVDEFEN.Guard.Api;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using webservices.travelport;
using PersistenceMode = EVDEFEN.Travel.DataFabric.PersistenceMode;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase
    {
        public async Task<(GdsTicketTiny[] Tiny, GdsTicket Ticket)> CreateTicket(
            DataContext context,
            GdsBooking book,
            GdsOptionalService[] services,
            EVDEFEN.Travel.Behavior.Actions.CreateTicketMode createMode,
            bool quickTicket,
            CancellationToken ct)
        {
            // context is checked before it is used to build the scope.
            if (context == null) throw new ArgumentNullException(nameof(context));
            // The scope is disposed when the method returns and is passed into the function, so
            // the whole ticketing run shares one PCC scope.
            await using var um = await GdsPccScope.CreateAsync(
                    context,
                    this,
                    book,
                    false)
                .ConfigureAwait(false);

            var createTicketFunction = new CreateTicketFunction(context, this, services, createMode, quickTicket, um);

            var execute = createTicketFunction.CreateTicketAsync(
                context,
                book,
                ct);
            await using (execute.ConfigureAwait(false))
            {
                var switchV = execute.SwitchView;

                // The function yields either an array of tiny tickets or one full ticket; the
                // tuple returns whichever was produced and leaves the other null.
                switch (switchV)
                {
                    case TTReturn<GdsTicketTiny[], string> tt: // Assign
                        // The tiny tickets are merged with lines derived from the services before
                        // assignment, so the stored lines may differ from tt.E, which is what is
                        // returned.
                        var lines = MergeCustomTicketLines(tt.E, services);
                        await book.GdsTicketTiny.AssignAsync(context, lines, ct).ConfigureAwait(false);
                        await book.SaveAsync(context, true, ct).ConfigureAwait(false);
                        execute.ForgetRecord();
                        return (tt.E, null);
                    case TTReturn<GdsTicket, string> ttg: // Assign
                        {
                            var ticketLine = ttg.E.TicketLineCommandString;
                            // A blank ticket line assigns an empty list rather than a blank entry.
                            var tickets = !string.IsNullOrWhiteSpace(ticketLine) ? new[] { ticketLine } : new string[] { };

                            await book.GdsTicketTiny.AssignAsync(context, tickets, ct).ConfigureAwait(false);
                            await book.SaveAsync(context, true, ct).ConfigureAwait(false);
                            execute.ForgetRecord();
                            return (null, ttg.E);
                        }

                    // An unrecognized result skips assignment, saving and ForgetRecord.
                    default:
                        return (null, null);
                }
            }
            
        }
        public async Task<GdsTicket> CreateCorporateFop(
           DataContext context,
           GdsBooking book,
           bool useTicketPcc,
           VCard.CardBase card,
           string plainFop,
           CancellationToken ct)
        {
            if (context == null) throw new ArgumentNullException(nameof(context));
            // With useTicketPcc the scope uses the booking's cryptic PCC; otherwise it uses the
            // cryptic-or-login PCC.
            await using var um = await GdsPccScope.CreateAsync(
                   context,
                   this,
                   book,
                   useTicketPcc,
                   useTicketPcc ? book.PccCryptic(context) : book.PccCrypticOrLoginForSplitCheck(context)
                   )
               .ConfigureAwait(false);
            var corporateFopFunction =
                new CreateCorporateFopFunction(context, this, card, plainFop, book);
            var execute = corporateFopFunction.CreateCorporateFopAsync(
                context,
                book,
                card,
                ct);
            await using (execute.ConfigureAwait(false))
            {
                var switchV = execute.SwitchView;

                // Returns null without changing the booking unless a GdsTicket came back.
                if (switchV is not TTReturn<GdsTicket, string> ttg)
                {
                    return default;
                }

                var ticketLine = ttg.E.TicketLineCommandString;
                // Only the single ticket line is stored, or none when it is blank, and the full
                // ticket goes back to the caller.
                var tickets = !string.IsNullOrWhiteSpace(ticketLine) ? new[] { ticketLine } : new string[] { };

                await book.GdsTicketTiny.AssignAsync(context, tickets, ct).ConfigureAwait(false);
                await book.SaveAsync(context, true, ct).ConfigureAwait(false);
                execute.ForgetRecord();
                return ttg.E;
            }
        }
    }
}
