/*
 * Sends Ticket_ProcessEDoc requests to Amadeus to display a ticket or EMD document, or to read a
 * ticket's history. Each public method builds a request for one document number, stores it in the
 * shared request field and then runs the base class call. CallServiceAsync sends the stored
 * request with the session's headers to the URL built from the backend settings. GetErrorText
 * reduces the reply to a decoded error code, or to a fixed text when there is no reply.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class Ticket_ProcessEDocFunction : AmadeusFunctionBase<Ticket_ProcessEDocReply> {
    /// <summary>
    /// Replaced by every public method before its call, so CallServiceAsync sends the request built
    /// most recently on this instance.
    /// </summary>
    private Ticket_ProcessEDoc _request;

    public Ticket_ProcessEDocFunction(AmadeusSession session) : base("Ticket_ProcessEDoc", GdsFunctionTypeEnum.NonTransactional, session) { }

    protected override Task<Ticket_ProcessEDocReply> CallServiceAsync(DataContext context) {
        if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");
        var binding = new AmadeusWebServicesBinding {
            Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
        };
        ASession.PrepareHeaders(context, out var anotherSecurity, out var transactionFlowLink, out var amaSecurityHostedUser);
        return binding.Ticket_ProcessEDocAsync(
            ASession.SessionSoapClient,
            _request,
            anotherSecurity,
            transactionFlowLink,
            amaSecurityHostedUser,
            GetLogItem(context));
    }

    protected override string GetErrorText(DataContext context, Ticket_ProcessEDocReply reply) {
        if (reply == null) {
            // A missing reply is reported as an error text, not as no error.
            return "No answer";
        } 
        string error = null;

        if (reply.error != null)  {
            error = reply.error.errorDetails.errorCode;
        }
        if (error != null) {
            // Only the error code is used, and DecodeApplicationErrorCode turns it into readable
            // text; a reply without an error gives null.
            error = AmadeusDateHelper.DecodeApplicationErrorCode(error);
        }
        return error;
    }

    /// <summary>
    /// Only one document entry is sent, so each history call covers one ticket number.
    /// </summary>
    private static Ticket_ProcessEDoc BuildTktHistoryRequest(string ticketNo) {
        var request = new Ticket_ProcessEDoc {
            msgActionDetails = new() {
                messageFunctionDetails = new() {
                    messageFunction = "137" //history
                }
            },
            infoGroup = [
                new() {
                    docInfo = new() {
                        documentDetails = [ new() {
                            number = ticketNo
                        } ]
                    }
                }
            ]
        };
        return request;
    }

    /// <summary>
    /// The emd flag picks the message function; the default false gives a ticket display.
    /// </summary>
    private static Ticket_ProcessEDoc BuildDisplayRequest(string ticketNo, bool emd = false) {
        var request = new Ticket_ProcessEDoc {
            msgActionDetails = new() {
                messageFunctionDetails = new() { 
                    messageFunction = emd ? "791" // EMD display
                                          : "131" // TKT display
                }
            },
            infoGroup = [
                new() {
                    docInfo = new() {
                        documentDetails = [ new() {
                            number = ticketNo
                        } ]
                    }
                }
            ],

        };
        return request;
    }
    public Ticket_ProcessEDocReply GetTicketHistory(DataContext context, string ticketNo) {
        _request = BuildTktHistoryRequest(ticketNo);
        var res = Call(context);
        return res;
    }
    /// <summary>
    /// Always uses the ticket display function; EMD display is available only through
    /// DisplayEmdAsync.
    /// </summary>
    public Ticket_ProcessEDocReply Display(DataContext context, string ticketNo) {
        _request = BuildDisplayRequest(ticketNo);
        var res = Call(context);
        return res;
    }

    public Task<Ticket_ProcessEDocReply> GetTicketHistoryAsync(DataContext context, string ticketNo, CancellationToken ct) {
        _request = BuildTktHistoryRequest(ticketNo);
        return CallAsync(context, ct);
    }
    public Task<Ticket_ProcessEDocReply> DisplayAsync(DataContext context, string ticketNo, CancellationToken ct) {
        _request = BuildDisplayRequest(ticketNo, false);
        return CallAsync(context, ct);
    }
    public Task<Ticket_ProcessEDocReply> DisplayEmdAsync(DataContext context, string emdNo, CancellationToken ct) {
        _request = BuildDisplayRequest(emdNo, true);
        return CallAsync(context, ct);
    }
}
