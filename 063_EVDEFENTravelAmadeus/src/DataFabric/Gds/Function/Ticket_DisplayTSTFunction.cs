/*
 * Reads the session's stored fare records from the Amadeus Ticket_DisplayTST service and gathers
 * every page into one reply. ReadTst and ReadTstAsync make the first call in full display mode and
 * then keep calling while the reply reports remaining items. The two scrolling fields carry the
 * reference and count from each reply into the next request that CallServiceAsync builds.
 * GetErrorText turns the reply's error group into text, except for one error code that it lets
 * through as no error.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class Ticket_DisplayTSTFunction : AmadeusFunctionBase<Ticket_DisplayTSTReply> {
    public Ticket_DisplayTSTFunction(AmadeusSession session) : base("Ticket_DisplayTST", GdsFunctionTypeEnum.NonTransactional, session) { }

    /// <summary>
    /// Scrolling state shared by CallServiceAsync and the read loops; both fields must hold a value
    /// before a request asks for a further page.
    /// </summary>
    private string _remainingReference;
    private decimal _remainingInformation;

    protected override Task<Ticket_DisplayTSTReply> CallServiceAsync(DataContext context) {
        var request = new Ticket_DisplayTST {
            displayMode = new() {
                attributeDetails = new() {
                    attributeType = "ALL"
                }
            }
        };
        // A null reference alone is enough to make a full request, which is why the read methods
        // clear only the reference before the first call. Each page is capped at 20: with 45 items
        // remaining, the request asks for 20.
        if (_remainingInformation > 0 && _remainingReference != null) {
            request.scrollingInformation = new() {
                nextListInformation = new() {
                    remainingReference = _remainingReference,
                    remainingInformation = Math.Min(_remainingInformation, 20),
                    remainingInformationSpecified = true    
                }
            };
            // Follow-up pages switch the display mode from ALL to SEL.
            request.displayMode.attributeDetails.attributeType = "SEL";
        }
        if (ASession == null) {
            throw new ApplicationException("_session is not AmadeusSession");
        }
        var binding = new AmadeusWebServicesBinding {
            Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
        };
        // The three header values produced by the session are passed unchanged to the service
        // call.
        ASession.PrepareHeaders(
            context,
            out var anotherSecurity,
            out var transactionFlowLink,
            out var amaSecurityHostedUser);
        return binding.Ticket_DisplayTSTAsync(
            ASession.SessionSoapClient,
            request,
            anotherSecurity,
            transactionFlowLink,
            amaSecurityHostedUser,
            GetLogItem(context));
    }

    protected override string GetErrorText(DataContext context, Ticket_DisplayTSTReply reply) {
        if (reply?.errorGroup == null) {
            return null;
        }
        // This code is treated as no error, so the reply is handled as a normal result.
        if (reply.errorGroup.errorOrWarningCodeDetails?.errorDetails?.errorCode == "2090") { // запрошенная квитанция нулевая
            return null;
        }
        // Without free text only the code is returned. With free text, the result is the code, a
        // colon and the text lines joined by CRLF, so code C with lines A and B gives "C:A\r\nB".
        return (reply.errorGroup?.errorWarningDescription?.freeText == null)
            ? reply.errorGroup?.errorOrWarningCodeDetails?.errorDetails?.errorCode
            : $"{reply.errorGroup.errorOrWarningCodeDetails?.errorDetails?.errorCode}:{String.Join("\r\n", reply.errorGroup.errorWarningDescription.freeText)}";
    }

    public Ticket_DisplayTSTReply ReadTst(DataContext context) {
        _remainingReference = null;
        var reply = Call(context);
        // Scrolling state is taken from the first reply. When remainingInformationSpecified is not
        // true, the count becomes 0 and no further call is made.
        _remainingReference = reply?.scrollingInformation?.nextListInformation?.remainingReference;
        _remainingInformation = reply?.scrollingInformation?.nextListInformation?.remainingInformationSpecified == true
            ? reply.scrollingInformation.nextListInformation.remainingInformation
            : 0;
        while (_remainingInformation > 0) {
            var reply2 = Call(context);
            if (reply2?.fareList != null) {
                // Each page's fares are appended to the first reply in arrival order; other data
                // in later replies is not kept.
                reply.fareList = reply.fareList.Concat(reply2.fareList).ToArray();
            }
            // A null follow-up reply leaves a null reference and a zero count, which ends the
            // loop.
            _remainingReference = reply2?.scrollingInformation?.nextListInformation?.remainingReference;
            _remainingInformation = reply2?.scrollingInformation?.nextListInformation?.remainingInformationSpecified == true
                ? reply2.scrollingInformation.nextListInformation.remainingInformation
                : 0;
        }
        return reply;
    }

    /// <summary>
    /// Same paging as ReadTst, but each call is awaited and gets the cancellation token.
    /// </summary>
    public async Task<Ticket_DisplayTSTReply> ReadTstAsync(DataContext context, CancellationToken ct) {
        _remainingReference = null;
        var reply = await CallAsync(context, ct).ConfigureAwait(false);
        _remainingReference = reply?.scrollingInformation?.nextListInformation?.remainingReference;
        _remainingInformation = reply?.scrollingInformation?.nextListInformation?.remainingInformationSpecified == true
            ? reply.scrollingInformation.nextListInformation.remainingInformation
            : 0;
        while (_remainingInformation > 0) {
            var reply2 = await CallAsync(context, ct).ConfigureAwait(false);
            if (reply2?.fareList != null) {
                reply.fareList = reply.fareList.Concat(reply2.fareList).ToArray();
            }
            _remainingReference = reply2?.scrollingInformation?.nextListInformation?.remainingReference;
            _remainingInformation = reply2?.scrollingInformation?.nextListInformation?.remainingInformationSpecified == true
                ? reply2.scrollingInformation.nextListInformation.remainingInformation
                : 0;
        }
        return reply;
    }
}
