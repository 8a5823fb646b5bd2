/*
 * Asks the Amadeus Ticket_RetrieveListOfTSM service for the session's TSM records, requesting
 * dead-indicator information. GetTsmListAsync builds and stores the request and runs the base
 * class call, and CallServiceAsync sends it with the session headers. GetErrorText turns the
 * reply's error group into text, but reports the no-records case through NoTsmRecords instead of
 * as an error.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class Ticket_RetrieveListOfTSMFunction : AmadeusFunctionBase<Ticket_RetrieveListOfTSMReply> {
    public Ticket_RetrieveListOfTSMFunction(AmadeusSession session) : base("Ticket_RetrieveListOfTSM", GdsFunctionTypeEnum.NonTransactional, session) { }
    private Ticket_RetrieveListOfTSM _request;
    /// <summary>
    /// Reset and set only in GetErrorText, so it describes the most recently checked reply.
    /// </summary>
    public bool NoTsmRecords { get; private set; }

    protected override Task<Ticket_RetrieveListOfTSMReply> CallServiceAsync(DataContext context) {
        if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");
        var binding = new AmadeusWebServicesBinding {
            Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
        };
        ASession.PrepareHeaders(context, out var anotherSecurity, out var transactionFlowLink, out var amaSecurityHostedUser);
        return binding.Ticket_RetrieveListOfTSMAsync(
            ASession.SessionSoapClient,
            _request,
            anotherSecurity,
            transactionFlowLink,
            amaSecurityHostedUser,
            GetLogItem(context));
    }

    protected override string GetErrorText(DataContext context,Ticket_RetrieveListOfTSMReply reply) {
        NoTsmRecords = false;
        // Without free text the code alone is returned; otherwise the result is the code, a colon
        // and the text lines joined by CRLF.
        var error = reply?.errorWarningGroup?.errorWarningDescription?.freeText == null
            ? reply?.errorWarningGroup?.errorOrWarningCodeDetails?.errorDetails?.errorCode
            : $"{reply.errorWarningGroup.errorOrWarningCodeDetails?.errorDetails?.errorCode}:{String.Join("\r\n", reply.errorWarningGroup.errorWarningDescription?.freeText ?? [])}";
        // A substring match anywhere in the combined code and text marks the no-records case,
        // which is then not reported as an error.
        if (error?.IndexOf("10747") >= 0 || error?.IndexOf("NO TSM RECORD EXISTS") >= 0) {
            NoTsmRecords = true;
            return null;
        }
        return error;
    }

    private static Ticket_RetrieveListOfTSM BuildRequest() {
        var request = new Ticket_RetrieveListOfTSM {
                deadIndicator = new() {
                statusDetails = new() {
                    indicator = "DED", //DEAD information ONLY * ,
                    action = "0"
                }
            }
        };
        return request;
    }

    public Task<Ticket_RetrieveListOfTSMReply> GetTsmListAsync(DataContext context, CancellationToken ct) {
        // A fresh request is built for each call, so nothing carries over between list requests.
        _request = BuildRequest();
        return CallAsync(context, ct);
    }
}
