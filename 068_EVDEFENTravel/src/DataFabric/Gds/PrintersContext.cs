/*
 * GetAsync designates up to three printers in a GDS session, and closing undesignates only the
 * printers this object designated itself. The private _*Designated flags record successful
 * designate calls. The public Is*Set properties also count printers that were never requested, and
 * IsDesignated and Error read those. Every close path (ClosePrinters, ClosePrintersAsync, Dispose,
 * DisposeAsync) is guarded by the same _closed flag, so the session sees at most one round of
 * undesignate calls.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    /// <summary>
    /// The ticket, hardcopy and invoice/itinerary printers designated in a GDS session.
    /// A printer whose address is not given is not asked for and counts as set.
    /// Closing undesignates the printers this context designated, once; after
    /// <see cref="MarkPrintersDropped"/> (the session lost them) nothing is sent on close.
    /// </summary>
    public sealed class PrintersContext : IDisposable, IAsyncDisposable
    {
        private readonly DataContext _context;
        private readonly GdsSession _session;
        /// <summary>
        /// Each of these three flags is true only when this context asked the session to designate
        /// that printer and the session reported success. Unlike the Is*Set properties, they stay
        /// false for an empty address, so close never undesignates a printer that was not
        /// requested.
        /// </summary>
        private bool _ticketDesignated;
        private bool _hardcopyDesignated;
        private bool _invoiceDesignated;
        /// <summary>
        /// Set by MarkPrintersDropped. It suppresses undesignation but does not mark the context
        /// closed.
        /// </summary>
        private bool _dropped;
        /// <summary>
        /// Set by the first close, sync or async, so later closes and repeated disposal send
        /// nothing.
        /// </summary>
        private bool _closed;

        private PrintersContext(DataContext context, GdsSession session, string ticketPrinterCountryCode, string ticketPrinterAddress,
            string hardcopyPrinterAddress, string invoiceItineraryPrinterAddress)
        {
            _context = context;
            _session = session;
            TicketPrinterCountryCode = ticketPrinterCountryCode;
            TicketPrinterAddress = ticketPrinterAddress;
            HardcopyPrinterAddress = hardcopyPrinterAddress;
            InvoiceItineraryPrinterAddress = invoiceItineraryPrinterAddress;
        }

        public string TicketPrinterCountryCode { get; }
        public string TicketPrinterAddress { get; }
        public string HardcopyPrinterAddress { get; }
        public string InvoiceItineraryPrinterAddress { get; }

        /// <summary>
        /// These three properties are set only in GetAsync. Each is true for an empty address or
        /// for a designation the session accepted.
        /// </summary>
        public bool IsTicketPrinterSet { get; private set; }
        public bool IsHardcopyPrinterSet { get; private set; }
        public bool IsInvoicePrinterSet { get; private set; }

        /// <summary>True when every requested printer was designated and the printers are not closed or dropped.</summary>
        public bool IsDesignated => IsTicketPrinterSet && IsHardcopyPrinterSet && IsInvoicePrinterSet && !_dropped && !_closed;

        /// <summary>Text naming the printers that could not be designated; null when all were.</summary>
        public string Error
        {
            get
            {
                // Error ignores the dropped and closed state, so it can be null while IsDesignated
                // is false. For example, if only the hardcopy printer at H1 failed, the text is
                // "Unable to designate hardcopy printer H1.".
                var failed = new List<string>();
                if (!IsTicketPrinterSet) failed.Add($"ticket printer {TicketPrinterAddress} ({TicketPrinterCountryCode})");
                if (!IsHardcopyPrinterSet) failed.Add($"hardcopy printer {HardcopyPrinterAddress}");
                if (!IsInvoicePrinterSet) failed.Add($"invoice/itinerary printer {InvoiceItineraryPrinterAddress}");
                return failed.Count == 0 ? null : "Unable to designate " + string.Join(", ", failed) + ".";
            }
        }

        /// <summary>
        /// Designations run one after another in ticket, hardcopy, invoice order. A refused
        /// designation does not stop the later ones, and the context is returned either way, so
        /// callers must check IsDesignated or Error.
        /// </summary>
        public static async Task<PrintersContext> GetAsync(DataContext context, GdsSession session, string ticketPrinterCountryCode,
            string ticketPrinterAddress, string hardcopyPrinterAddress, string invoiceItineraryPrinterAddress, CancellationToken ct)
        {
            var result = new PrintersContext(context, session, ticketPrinterCountryCode, ticketPrinterAddress, hardcopyPrinterAddress, invoiceItineraryPrinterAddress);

            // A null or empty address means the printer is not wanted. It counts as set without
            // any session call, and _ticketDesignated stays false.
            if (string.IsNullOrEmpty(ticketPrinterAddress))
                result.IsTicketPrinterSet = true;
            else
                result.IsTicketPrinterSet = result._ticketDesignated =
                    await session.DesignateTicketPrinterAsync(context, ticketPrinterCountryCode, ticketPrinterAddress, ct).ConfigureAwait(false);

            if (string.IsNullOrEmpty(hardcopyPrinterAddress))
                result.IsHardcopyPrinterSet = true;
            else
                result.IsHardcopyPrinterSet = result._hardcopyDesignated =
                    await session.DesignateHardcopyPrinterAsync(context, hardcopyPrinterAddress, ct).ConfigureAwait(false);

            if (string.IsNullOrEmpty(invoiceItineraryPrinterAddress))
                result.IsInvoicePrinterSet = true;
            else
                result.IsInvoicePrinterSet = result._invoiceDesignated =
                    await session.DesignateInvoicePrinterAsync(context, invoiceItineraryPrinterAddress, ct).ConfigureAwait(false);

            return result;
        }

        /// <summary>The session lost its printers (e.g. it was reconnected): nothing is undesignated on close.</summary>
        public void MarkPrintersDropped()
        {
            // This does not close the context. A later ClosePrinters still marks it closed but
            // sends nothing.
            _dropped = true;
        }

        public void ClosePrinters()
        {
            // _closed is set before any session call, so an undesignate call that fails is not
            // retried by a second close.
            if (_closed) return;
            _closed = true;
            if (_dropped) return;
            // Printers are undesignated in the same order they were designated, and only those
            // this context designated.
            if (_ticketDesignated) _session.UndesignateTicketPrinter(_context);
            if (_hardcopyDesignated) _session.UndesignateHardcopyPrinter(_context);
            if (_invoiceDesignated) _session.UndesignateInvoicePrinter(_context);
        }

        public async Task ClosePrintersAsync(CancellationToken ct)
        {
            // This shares _closed with ClosePrinters, so mixing the sync and async forms still
            // closes only once.
            if (_closed) return;
            _closed = true;
            if (_dropped) return;
            if (_ticketDesignated) await _session.UndesignateTicketPrinterAsync(_context, ct).ConfigureAwait(false);
            if (_hardcopyDesignated) await _session.UndesignateHardcopyPrinterAsync(_context, ct).ConfigureAwait(false);
            if (_invoiceDesignated) await _session.UndesignateInvoicePrinterAsync(_context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Disposal is the synchronous close, so it blocks on the session's undesignate calls.
        /// </summary>
        public void Dispose()
        {
            ClosePrinters();
        }

        public async ValueTask DisposeAsync()
        {
            // Async disposal cannot be cancelled, because it passes CancellationToken.None.
            await ClosePrintersAsync(CancellationToken.None).ConfigureAwait(false);
        }
    }
}
