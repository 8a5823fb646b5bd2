/*
 * Wraps the Amadeus Ticket_ProcessETicket service for displaying an e-ticket or EMD, reading a
 * ticket's history and voiding a ticket. Each public method stores the ticket number, builds the
 * matching request into the shared request field, sets FunctionName from ToString and then runs
 * the base class call. CallServiceAsync serves that call by sending the stored request with the
 * session headers. GetErrorText records whether the reply said the ticket is missing from the GDS,
 * and the display methods hand that flag back to the caller. History calls are guarded by a ban
 * keyed on the office plus the first three characters of the ticket number: a history timeout sets
 * the ban, and history calls return null whenever IsBanned reports that key.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function {
    // функция отображения билета
    public class Ticket_ProcessETicketFunction : AmadeusFunctionBase<Ticket_ProcessETicketReply> {
        public Ticket_ProcessETicketFunction(AmadeusSession session) : base("Ticket_ProcessETicket",
            GdsFunctionTypeEnum.NonTransactional, session) {
        }

        /// <summary>
        /// Set by the public methods before each call and read by CallServiceAsync, the timeout
        /// handlers and ToString. The builders read _ticketNo, so it must be assigned first.
        /// </summary>
        private Ticket_ProcessETicket _request;
        /// <summary>
        /// Written by GetErrorText and read back by the display methods once the call returns.
        /// </summary>
        private bool _noTicketInGds;
        private string _ticketNo;

        protected override Task<Ticket_ProcessETicketReply> CallServiceAsync(DataContext context) {
            if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");
            var binding = new AmadeusWebServicesBinding {
                Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
            };
            ASession.PrepareHeaders(context, out var anotherSecurity, out var transactionFlowLink,
                out var amaSecurityHostedUser);
            return binding.Ticket_ProcessETicketAsync(
                ASession.SessionSoapClient,
                _request,
                anotherSecurity,
                transactionFlowLink,
                amaSecurityHostedUser,
                GetLogItem(context));
        }

        protected override AnalyzeErrorResult OnTimeout(DataContext context, Exception ex) {
            // Only history requests get the timeout ban; other functions fall through to the base
            // handling. The ban key is the office code followed by the first three characters of
            // the ticket number, so office X and a ticket starting 123 give X123.
            if (_request.msgActionDetails.messageFunctionDetails.messageFunction == "137") { //history
                // Taken from the request's ticket number, which is the same value History stored
                // in _ticketNo, and used only in the message text.
                string carrierCode = _request.ticketInfoGroup[0].ticket.documentDetails.number.Substring(0, 3);
                var banEndUtc = GdsFunctionBanHelper.Ban(context, GdsEnum.Amadeus, "Ticket_ProcessETicket(History)",
                    ASession.CurrentPCC + _ticketNo.Substring(0, 3), TimeSpan.Zero, "Ticket_ProcessETicket(History) timeout.");
                // The message names the office, the carrier prefix and the ban end time in
                // universal sortable format.
                return AnalyzeErrorResult.NoRepeat(
                    $"Web service function Ticket_ProcessETicket(History) caused a timeout while processing.\n" +
                    $"Use of this function in the \"{ASession.CurrentPCC}\" office for the carrier with the \"{carrierCode}\" code is prohibited until {banEndUtc:u}.");
            }
            return base.OnTimeout(context, ex);
        }
        
        protected override async Task<AnalyzeErrorResult> OnTimeoutAsync(DataContext context, Exception ex, CancellationToken ct) {
            // Same ban as OnTimeout, but awaited and with the cancellation token; this NoRepeat
            // overload receives three separate texts.
            if (_request.msgActionDetails.messageFunctionDetails.messageFunction == "137") { //history
                string carrierCode = _request.ticketInfoGroup[0].ticket.documentDetails.number.Substring(0, 3);
                var banEndUtc = await GdsFunctionBanHelper.BanAsync(context, GdsEnum.Amadeus, "Ticket_ProcessETicket(History)",
                    ASession.CurrentPCC + _ticketNo.Substring(0, 3), ct, TimeSpan.Zero, "Ticket_ProcessETicket(History) timeout.").ConfigureAwait(false);
                return AnalyzeErrorResult.NoRepeat(
                     "Web service 'Ticket_ProcessETicket(History)' function caused a timeout while processing.",
                     "Timeout.",
                    $"Use of 'Ticket_ProcessETicket(History)' function in the \"{ASession.CurrentPCC}\" office for the carrier with the \"{carrierCode}\" code is prohibited until {banEndUtc:u}.");
            }
            return await base.OnTimeoutAsync(context, ex, ct).ConfigureAwait(false);
        }

        protected override string GetErrorText(DataContext context, Ticket_ProcessETicketReply reply) {
            var error = GetError(reply);
            // Every reply checked here resets the flag, so it is true only when the raw code is
            // exactly one of these two values.
            _noTicketInGds = error == "401" || error == "75z";
            if (error != null) {
                // Decoding happens after the flag is set, so the comparison uses the raw code.
                error = AmadeusDateHelper.DecodeApplicationErrorCode(error);
            }
            return error;
        }

        /// <summary>
        /// Public and static, so other code can read an error code from a reply without an
        /// instance. A ticket-level error overrides the top-level one when both are present, and a
        /// null reply gives null.
        /// </summary>
        public static string GetError(Ticket_ProcessETicketReply answer) {
            string error = null;

            if (answer?.errorInfo != null) {
                error = answer.errorInfo.errorDetails.errorCode;
            }
            if (answer?.ticketGroup?.ticketError != null) {
                error = answer.ticketGroup.ticketError.errorDetails.errorCode;
            }

            return error;
        }
        public override string ToString() {
            // Produces the name used as FunctionName, for example
            // Ticket_ProcessETicketFunction(History, N) for a history request on number N. Before
            // any request is built, it falls back to the base text.
            return _request == null
                ? base.ToString()
                : $"Ticket_ProcessETicketFunction({DecodeFunction(_request.msgActionDetails.messageFunctionDetails.messageFunction)}, {_request.ticketInfoGroup[0].ticket.documentDetails.number})";
        }

        private static string DecodeFunction(string messageFunction) {
            // Maps known message function codes to short labels for ToString; any other code is
            // returned as it is.
            switch (messageFunction) {
                case "131": // TKT Display
                    return "Display";              
                case "791": // EMD Display
                    return "Emd";
                case "132": // TKT Printing
                    return "Print";
                case "133": // void TKT
                    return "Void";
                case "137": // TKT Display this history
                    return "History";
                case "153": // TKT Printing in hybrid format
                    return "Hybrid print format";
                case "79":  // TKT Cancel existing reservations
                    return "Cancel";
                default:
                    return messageFunction;
            }
        }

        /// <summary>
        /// Reads _ticketNo, so callers assign it first; the emd flag switches the message function
        /// from ticket display to EMD display.
        /// </summary>
        private void BuildRequestDisplay(bool emd = false) {
            _request = new() {
                msgActionDetails = new() {
                    messageFunctionDetails = new() {
                        messageFunction = emd
                            ? "791" // EMD display
                            : "131"                        //function code 131 - display a new ticket,  791 - EMD display
                    }
                },
                ticketInfoGroup = [
                    new() {
                        ticket = new() {
                            documentDetails = new() {
                                number = _ticketNo
                            }
                        }
                    }
                  ]
            };
        }

        /// <summary>
        /// Same shape as the display request, but with the history function code that the timeout
        /// handlers check for.
        /// </summary>
        private void BuildRequestHistory() {
            _request = new() {
                msgActionDetails = new() {
                    messageFunctionDetails = new() {
                        messageFunction = "137"
                    }
                },
                ticketInfoGroup = [
                    new() {
                        ticket = new() {
                            documentDetails = new() {
                                number = _ticketNo
                            }
                        }
                    }
                ]
            };
        }

        [Obsolete("Synchronous method will be removed")]
        public Ticket_ProcessETicketReply Display(DataContext context, string ticketNo, out bool noTicketInGds) {
            FunctionType = GdsFunctionTypeEnum.NonTransactional; // выполняется всегда после Pnr_RetrieveByRecloc для нового бланка, вообще-то можно проставить здесь транзакционная, но т.к. выполняется до противоположной функции AirTicketLieRQ и после обычной Pnr_RetrieveByRecloc - зачем-то сделали ей не транзакционной
            _ticketNo = ticketNo;
            BuildRequestDisplay();
            // FunctionName is set after the request is built because ToString reads the request.
            FunctionName = ToString();
            var res = Call(context);
            noTicketInGds = _noTicketInGds;
            return res;
        }

        public Ticket_ProcessETicketReply History(DataContext context, string ticketNo) {
            // A banned office and carrier prefix returns null without calling the service.
            // ticketNo needs at least three characters, or Substring(0, 3) throws; with no
            // session, the key is the prefix alone.
            if (GdsFunctionBanHelper.IsBanned(context, GdsEnum.Amadeus, "Ticket_ProcessETicket(History)", ASession?.CurrentPCC + ticketNo.Substring(0, 3))) {
                return null;
            }
            FunctionType = GdsFunctionTypeEnum.NonTransactional; // выполняется всегда после Pnr_RetrieveByRecloc для нового бланка, вообще-то можно проставить здесь транзакционная, но т.к. выполняется до противоположной функции AirTicketLieRQ и после обычной Pnr_RetrieveByRecloc - зачем-то сделали ей не транзакционной
            _ticketNo = ticketNo;
            BuildRequestHistory();
            FunctionName = ToString();
            var res = Call(context);
            return res;
        }

        [Obsolete("This operation shall no longer be used for new implementations.", true)]
        public Ticket_ProcessETicketReply Void(DataContext context, string ticketNo) {
            FunctionType = GdsFunctionTypeEnum.NonTransactional; // выполняется всегда после Pnr_RetrieveByRecloc для нового бланка, вообще-то можно проставить здесь транзакционная, но т.к. выполняется до противоположной функции AirTicketLieRQ и после обычной Pnr_RetrieveByRecloc - зачем-то сделали ей не транзакционной
            _ticketNo = ticketNo;
            BuildRequestVoid();
            FunctionName = ToString();
            var res = Call(context);
            return res;
        }

        private void BuildRequestVoid() {
            _request = new() {
                msgActionDetails = new() {
                    messageFunctionDetails = new() {
                        messageFunction = "133" //Void ticket
                    }
                },
                ticketInfoGroup = [
                    new() {
                        ticket = new() {
                            documentDetails = new() {
                                number = _ticketNo
                            }
                        }
                    }
                ]
            };
        }


        /// <summary>
        /// Async methods cannot have out parameters, so the reply and the missing-ticket flag come
        /// back together in Ticket_ProcessETicketReply_DisplayReply.
        /// </summary>
        public async Task<Ticket_ProcessETicketReply_DisplayReply> DisplayAsync(DataContext context, string ticketNo, CancellationToken ct) {
            FunctionType = GdsFunctionTypeEnum.NonTransactional; // выполняется всегда после Pnr_RetrieveByRecloc для нового бланка, вообще-то можно проставить здесь транзакционная, но т.к. выполняется до противоположной функции AirTicketLieRQ и после обычной Pnr_RetrieveByRecloc - зачем-то сделали ей не транзакционной
            _ticketNo = ticketNo;
            BuildRequestDisplay();
            FunctionName = ToString();
            // Object initializer members are assigned in order, so NoTicketInGds is read only
            // after the awaited call has finished.
            var res = new Ticket_ProcessETicketReply_DisplayReply {
                Reply = await CallAsync(context, ct).ConfigureAwait(false),
                NoTicketInGds = _noTicketInGds
            };
            return res;
        }

        /// <summary>
        /// Unlike DisplayAsync, returns the bare reply and does not report the missing-ticket flag.
        /// </summary>
        public async Task<Ticket_ProcessETicketReply> DisplayEmdAsync(DataContext context, string ticketNo, CancellationToken ct) {
            FunctionType = GdsFunctionTypeEnum.NonTransactional;
            _ticketNo = ticketNo;
            BuildRequestDisplay(true);
            FunctionName = ToString();
            return await CallAsync(context, ct).ConfigureAwait(false);
        }

        public async Task<Ticket_ProcessETicketReply> HistoryAsync(DataContext context, string ticketNo, CancellationToken ct) {
            // The ban check is awaited before any request state changes, so a banned call leaves
            // the fields as they were.
            if (await GdsFunctionBanHelper.IsBannedAsync(context, GdsEnum.Amadeus, "Ticket_ProcessETicket(History)", ASession.CurrentPCC + ticketNo.Substring(0, 3), ct).ConfigureAwait(false)) {
                return null;
            }
            FunctionType = GdsFunctionTypeEnum.NonTransactional; // выполняется всегда после Pnr_RetrieveByRecloc для нового бланка, вообще-то можно проставить здесь транзакционная, но т.к. выполняется до противоположной функции AirTicketLieRQ и после обычной Pnr_RetrieveByRecloc - зачем-то сделали ей не транзакционной
            _ticketNo = ticketNo;
            BuildRequestHistory();
            FunctionName = ToString();
            return await CallAsync(context, ct).ConfigureAwait(false);
        }
    }
    /// <summary>
    /// Result of DisplayAsync: the service reply, plus whether the error check found the ticket
    /// missing from the GDS.
    /// </summary>
    public class Ticket_ProcessETicketReply_DisplayReply {
        public Ticket_ProcessETicketReply Reply { get; set; }
        public bool NoTicketInGds { get; set; }
    }
}
