/*
 * Designates or undesignates a ticket, hardcopy or invoice-itinerary printer through
 * DesignatePrinterLLSRQ. Each public method sets a request kind and its matching printer fields,
 * clears the others, and then runs Call or CallAsync. The overridden CallService and
 * CallServiceAsync build the request from those fields with PrepareRequest and send it over a SOAP
 * binding on the session. Replies go through GetErrorText, which records the echoed host command,
 * and AnalyzeError, which treats already-designated replies as success and marks other errors as
 * terminal. Because the parameters live in fields, one instance holds only one pending request at
 * a time.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
    public class DesignatePrinterFunction : SabreFunctionBase<DesignatePrinterRS>
    {
        /// <summary>
        /// Selects which printer block PrepareRequest fills, and whether it designates or
        /// undesignates. The first six values match the six switch cases one to one.
        /// </summary>
        private enum RequestType
        {
            DesignateTicketPrinter,
            UndesignateTicketPrinter,
            DesignateHardcopyPrinter,
            UndesignateHardcopyPrinter,
            DesignateInvoiceItineraryPrinter,
            UndesignateInvoiceItineraryPrinter,
            // the names below are used by callers in this tree
            Stateful = 6,
        }

        /// <summary>
        /// The kind of the pending request, written by every public method before it calls the
        /// service.
        /// </summary>
        private RequestType _requestType;
        /// <summary>
        /// The country code and LNIATA are sent only for ticket designation. ToString prints them
        /// joined with no separator.
        /// </summary>
        private string? _ticketPrinterCountryCode;
        private string? _ticketPrinterLniata;
        /// <summary>
        /// AnalyzeError also reads this field, so it must still hold the current hardcopy LNIATA
        /// when the reply is analyzed.
        /// </summary>
        private string? _hardcopyPrinterLniata;
        private string? _invoiceItineraryPrinterLniata;

        public DesignatePrinterFunction(SabreSession session) : base("DesignatePrinterLLSRQ", "DesignatePrinterLLSRQ", GdsFunctionTypeEnum.Generic, session)
        {
        }

        /// <summary>
        /// Builds the request before checking the session, so an unsupported request kind throws
        /// before the session type matters. The binding is pointed at the backend base URL and
        /// receives the session's SOAP client, the message header, the security header and a log
        /// item for this context.
        /// </summary>
        protected override DesignatePrinterRS? CallService(DataContext context)
        {
            var request = PrepareRequest();

            if (SabreGdsSession is not SabreSession session)
                throw new ApplicationException("_session is not SabreSession");

            var binding = new DesignatePrinterSoapBinding { Url = SabreSession.Backend.BaseUrl };

            var answer = binding.DesignatePrinterRQ(
                session.SessionSoapClient,
                request,
                GetMessageHeader(),
                session.GetSecurityHeader(),
                GetLogItem(context), null);

            return answer;
        }

        /// <summary>
        /// Async counterpart of CallService, with the same order of steps.
        /// </summary>
        protected override Task<DesignatePrinterRS?> CallServiceAsync(DataContext context)
        {
            var request = PrepareRequest();

            if (SabreGdsSession is not SabreSession session)
                throw new ApplicationException("_session is not SabreSession");

            var binding = new DesignatePrinterSoapBinding { Url = SabreSession.Backend.BaseUrl };

            return binding.DesignatePrinterRQAsync(
                session.SessionSoapClient,
                request,
                GetMessageHeader(),
                session.GetSecurityHeader(),
                GetLogItem(context),
                null,
                CancellationToken.None);
        }

        /// <summary>
        /// Builds one request with a UTC timestamp and ReturnHostCommand switched on, so the reply
        /// echoes the host command that GetErrorText copies into LastSabreCommand. Exactly one of
        /// the Ticket, Hardcopy or InvoiceItinerary blocks is filled, chosen by _requestType.
        /// </summary>
        private DesignatePrinterRQ PrepareRequest()
        {
            var req = new DesignatePrinterRQ
            {
                TimeStamp = DateTime.UtcNow,
                TimeStampSpecified = true,
                ReturnHostCommand = true,
                ReturnHostCommandSpecified = true,
                Printers = new()
            };
            switch (_requestType)
            {
                case RequestType.DesignateTicketPrinter:
                    // Ticket designation is the only case that sends a country code alongside the
                    // LNIATA.
                    req.Printers.Ticket = new DesignatePrinterRQPrintersTicket { CountryCode = _ticketPrinterCountryCode, LNIATA = _ticketPrinterLniata };
                    break;
                case RequestType.UndesignateTicketPrinter:
                    // Undesignate cases send only the flag and its Specified companion; without
                    // UndesignateSpecified the serializer would leave the flag out.
                    req.Printers.Ticket = new DesignatePrinterRQPrintersTicket { Undesignate = true, UndesignateSpecified = true };
                    break;
                case RequestType.DesignateHardcopyPrinter:
                    req.Printers.Hardcopy = new DesignatePrinterRQPrintersHardcopy { LNIATA = _hardcopyPrinterLniata };
                    break;
                case RequestType.UndesignateHardcopyPrinter:
                    req.Printers.Hardcopy = new DesignatePrinterRQPrintersHardcopy { Undesignate = true, UndesignateSpecified = true };
                    break;
                case RequestType.DesignateInvoiceItineraryPrinter:
                    req.Printers.InvoiceItinerary = new DesignatePrinterRQPrintersInvoiceItinerary { LNIATA = _invoiceItineraryPrinterLniata };
                    break;
                case RequestType.UndesignateInvoiceItineraryPrinter:
                    req.Printers.InvoiceItinerary = new DesignatePrinterRQPrintersInvoiceItinerary { Undesignate = true, UndesignateSpecified = true };
                    break;
                // Reached by Stateful or by any value outside the six cases.
                default:
                    throw new NotImplementedException();
            }

            return req;
        }

        /// <summary>
        /// The host command is read from ApplicationResults before the error text is extracted.
        /// </summary>
        protected override string? GetErrorText(DataContext context, DesignatePrinterRS reply)
        {
            LastSabreCommand = GetHostCommand(reply.ApplicationResults);
            return GetErrors(reply.ApplicationResults);
        }

        /// <summary>
        /// Texts saying a printer is already designated or already assigned count as success. The
        /// third check joins the current hardcopy LNIATA to STILL DESIGNATED with no space, so
        /// ABC123 gives ABC123STILL DESIGNATED. When the field is null, as after any non-hardcopy
        /// method, the search text is just STILL DESIGNATED and matches for any printer. A null
        /// errorText fails all three checks and goes to the base.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, DesignatePrinterRS reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
        {
            // this is not an error
            if (errorText?.IndexOf("ALREADY DESIGNATED", StringComparison.Ordinal) >= 0
                || errorText?.IndexOf("PTR ALREADY ASSIGNED", StringComparison.Ordinal) >= 0
                || errorText?.IndexOf(_hardcopyPrinterLniata + "STILL DESIGNATED", StringComparison.Ordinal) >= 0)
            {
                return AnalyzeErrorResult.Ok();
            }

            // The base classifies any other text. When its result carries the Error flag,
            // TerminalFail is OR-ed in and the other flags are kept.
            var res = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);

            if ((res.ErrorResult & AnalyzeErrorResultEnum.Error) == AnalyzeErrorResultEnum.Error)
                res.ErrorResult |= AnalyzeErrorResultEnum.TerminalFail;

            return res;
        }

        /// <summary>
        /// Shows the request kind and all four printer fields; null fields print as empty.
        /// </summary>
        public override string ToString()
            => $"DesignatePrinterFunction({_requestType}, TicketPrinter: {_ticketPrinterCountryCode}{_ticketPrinterLniata} HardcopyPrinterLniata: {_hardcopyPrinterLniata} InvoiceItineraryPrinterLniata: {_invoiceItineraryPrinterLniata})";

        /// <summary>
        /// Each designate method sets its own fields and clears every other printer field, so
        /// values from an earlier call never reach PrepareRequest or AnalyzeError. It returns true
        /// when the call yields a reply and false when it yields null.
        /// </summary>
        public bool DesignateTicketPrinter(DataContext context, string ticketPrinterCountryCode, string ticketPrinterLniata)
        {
            _requestType = RequestType.DesignateTicketPrinter;
            _ticketPrinterCountryCode = ticketPrinterCountryCode;
            _ticketPrinterLniata = ticketPrinterLniata;
            _hardcopyPrinterLniata = null;
            _invoiceItineraryPrinterLniata = null;
            return Call(context) != null;
        }

        /// <summary>
        /// Same steps as the synchronous version; ConfigureAwait(false) lets the continuation run
        /// off the caller's context.
        /// </summary>
        public async Task<bool> DesignateTicketPrinterAsync(DataContext context, string ticketPrinterCountryCode, string ticketPrinterLniata, CancellationToken ct)
        {
            _requestType = RequestType.DesignateTicketPrinter;
            _ticketPrinterCountryCode = ticketPrinterCountryCode;
            _ticketPrinterLniata = ticketPrinterLniata;
            _hardcopyPrinterLniata = null;
            _invoiceItineraryPrinterLniata = null;
            return await CallAsync(context, ct).ConfigureAwait(false) != null;
        }

        /// <summary>
        /// Undesignate methods clear all four printer fields because the request carries only the
        /// undesignate flag.
        /// </summary>
        public bool UndesignateTicketPrinter(DataContext context)
        {
            _requestType = RequestType.UndesignateTicketPrinter;
            _ticketPrinterCountryCode = null;
            _ticketPrinterLniata = null;
            _hardcopyPrinterLniata = null;
            _invoiceItineraryPrinterLniata = null;
            return Call(context) != null;
        }

        public async Task<bool> UndesignateTicketPrinterAsync(DataContext context, CancellationToken ct)
        {
            _requestType = RequestType.UndesignateTicketPrinter;
            _ticketPrinterCountryCode = null;
            _ticketPrinterLniata = null;
            _hardcopyPrinterLniata = null;
            _invoiceItineraryPrinterLniata = null;
            return await CallAsync(context, ct).ConfigureAwait(false) != null;
        }

        /// <summary>
        /// Sets the field that PrepareRequest sends and that the STILL DESIGNATED check in
        /// AnalyzeError reads.
        /// </summary>
        public bool DesignateHardcopyPrinter(DataContext context, string hardcopyPrinterLniata)
        {
            _requestType = RequestType.DesignateHardcopyPrinter;
            _ticketPrinterCountryCode = null;
            _ticketPrinterLniata = null;
            _invoiceItineraryPrinterLniata = null;
            _hardcopyPrinterLniata = hardcopyPrinterLniata;
            return Call(context) != null;
        }

        public async Task<bool> DesignateHardcopyPrinterAsync(DataContext context, string hardcopyPrinterLniata, CancellationToken ct)
        {
            _requestType = RequestType.DesignateHardcopyPrinter;
            _ticketPrinterCountryCode = null;
            _ticketPrinterLniata = null;
            _invoiceItineraryPrinterLniata = null;
            _hardcopyPrinterLniata = hardcopyPrinterLniata;
            return await CallAsync(context, ct).ConfigureAwait(false) != null;
        }

        public bool UndesignateHardcopyPrinter(DataContext context)
        {
            _requestType = RequestType.UndesignateHardcopyPrinter;
            _ticketPrinterCountryCode = null;
            _ticketPrinterLniata = null;
            _hardcopyPrinterLniata = null;
            _invoiceItineraryPrinterLniata = null;
            return Call(context) != null;
        }

        public async Task<bool> UndesignateHardcopyPrinterAsync(DataContext context, CancellationToken ct)
        {
            _requestType = RequestType.UndesignateHardcopyPrinter;
            _ticketPrinterCountryCode = null;
            _ticketPrinterLniata = null;
            _hardcopyPrinterLniata = null;
            _invoiceItineraryPrinterLniata = null;
            return await CallAsync(context, ct).ConfigureAwait(false) != null;
        }

        /// <summary>
        /// The address argument is stored in the invoice-itinerary LNIATA field and sent as that
        /// block's LNIATA.
        /// </summary>
        public bool DesignateInvoicePrinter(DataContext context, string invoiceItineraryPrinterAddress)
        {
            _requestType = RequestType.DesignateInvoiceItineraryPrinter;
            _ticketPrinterCountryCode = null;
            _ticketPrinterLniata = null;
            _hardcopyPrinterLniata = null;
            _invoiceItineraryPrinterLniata = invoiceItineraryPrinterAddress;
            return Call(context) != null;
        }

        public async Task<bool> DesignateInvoicePrinterAsync(DataContext context, string invoiceItineraryPrinterAddress, CancellationToken ct)
        {
            _requestType = RequestType.DesignateInvoiceItineraryPrinter;
            _ticketPrinterCountryCode = null;
            _ticketPrinterLniata = null;
            _hardcopyPrinterLniata = null;
            _invoiceItineraryPrinterLniata = invoiceItineraryPrinterAddress;
            return await CallAsync(context, ct).ConfigureAwait(false) != null;
        }

        public bool UndesignateInvoicePrinter(DataContext context)
        {
            _requestType = RequestType.UndesignateInvoiceItineraryPrinter;
            _ticketPrinterCountryCode = null;
            _ticketPrinterLniata = null;
            _hardcopyPrinterLniata = null;
            _invoiceItineraryPrinterLniata = null;
            return Call(context) != null;
        }

        public async Task<bool> UndesignateInvoicePrinterAsync(DataContext context, CancellationToken ct)
        {
            _requestType = RequestType.UndesignateInvoiceItineraryPrinter;
            _ticketPrinterCountryCode = null;
            _ticketPrinterLniata = null;
            _hardcopyPrinterLniata = null;
            _invoiceItineraryPrinterLniata = null;
            return await CallAsync(context, ct).ConfigureAwait(false) != null;
        }
    }
}
