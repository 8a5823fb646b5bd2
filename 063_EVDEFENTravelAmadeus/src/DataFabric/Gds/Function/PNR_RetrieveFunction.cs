/*
 * Sends PNR_Retrieve either for a given record locator (retrieve type "2") or as a reread of the
 * session's current record (type "1"), through a synchronous or an asynchronous path. Both service
 * paths store each reply in the session's book cache under _pnr, which the public methods set
 * before calling. RetrieveAsync, ReRead and ReReadAsync also store the reply as
 * ASession.LastReply; the synchronous Retrieve does not. Only reply errors in category "EC" become
 * error text, and text containing either entry of _repeatErrors is retried after seven seconds.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public class PNR_RetrieveFunction : AmadeusFunctionBase<PNR_Reply6>
{
    /// <summary>
    /// Request for the next call; it is rebuilt by BuildRetrieveRequest or BuildReReadRequest.
    /// </summary>
    private PNR_Retrieve _request;
    /// <summary>
    /// Key for the session's book-response cache; it must be set before the call runs.
    /// </summary>
    private string _pnr;
    /// <summary>
    /// Substrings looked up in the error text with an ordinal, case-sensitive search; any match
    /// triggers a retry.
    /// </summary>
    private readonly string[] _repeatErrors = { "101|Application|Unknown error", "11|Application|"};

    public PNR_RetrieveFunction(AmadeusSession session)
        : base("PNR_Retrieve", GdsFunctionTypeEnum.BOOKING, session)
    {
    }

    /// <summary>
    /// Before any request has been built, this falls back to the base text. A reread request
    /// carries no identifier, so it shows "&lt;reread&gt;" instead of a control number.
    /// </summary>
    public override string ToString()
    {
        if (_request == null)
            return base.ToString();

        return $"PNR_RetrieveFunction({(_request.retrievalFacts.reservationOrProfileIdentifier == null ? "<reread>" : _request.retrievalFacts.reservationOrProfileIdentifier[0].controlNumber)})";
    }

    /// <summary>
    /// Sends _request synchronously. It then caches the reply under _pnr as soon as the proxy
    /// returns, before any error analysis.
    /// </summary>
    protected override PNR_Reply6 CallService(DataContext context)
    {
        if (ASession == null)
            throw new ApplicationException("_session is not AmadeusSession");

        var proxy = new AmadeusWebServicesBinding()
        {
            Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
        };

        ASession.PrepareHeaders(context, out var sessionHeader, out var tflTypeHeader, out var amaSecurityHostedUser);

        var reply = proxy.PNR_Retrieve(ASession.SessionSoapClient, _request, sessionHeader, tflTypeHeader, amaSecurityHostedUser,
            GetLogItem(context));

        ASession.SetCachedBookResponse(context, _pnr, reply);
        return reply;
    }

    /// <summary>
    /// Async twin of CallService: same endpoint, headers and caching, with the caching done after
    /// the awaited reply arrives.
    /// </summary>
    protected override async Task<PNR_Reply6> CallServiceAsync(DataContext context)
    {
        if (ASession == null)
            throw new ApplicationException("_session is not AmadeusSession");

        var proxy = new AmadeusWebServicesBinding
        {
            Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
        };

        ASession.PrepareHeaders(context, out var sessionHeader, out var tflTypeHeader, out var amaSecurityHostedUser);

        var reply = await proxy.PNR_RetrieveAsync(ASession.SessionSoapClient, _request, sessionHeader, tflTypeHeader, amaSecurityHostedUser, GetLogItem(context));

        ASession.SetCachedBookResponse(context, _pnr, reply);
        return reply;
    }

    /// <summary>
    /// Keeps only general errors whose category is "EC" and formats each one as "code:text". For
    /// example, codes "11" and "101" with free texts ["X"] and none become "11:X\r\n101:". It
    /// returns null when no entry qualifies, so the other categories alone never count as an error.
    /// </summary>
    protected override string GetErrorText(DataContext context, PNR_Reply6 reply)
    {
        if(reply?.generalErrorInfo != null && reply.generalErrorInfo.Length != 0)
        {
            var errors = reply.generalErrorInfo
                .Where(e => e.errorOrWarningCodeDetails?.errorDetails?.errorCategory == "EC")
                .Select(e => e.errorOrWarningCodeDetails.errorDetails.errorCode + ":" + string.Join("\r\n", e.errorWarningDescription?.freeText ?? Array.Empty<string>()))
                .ToArray();

            if(errors.Any())
                return string.Join("\r\n", errors);
        }
        return null;
    }

    protected override AnalyzeErrorResult AnalyzeError(string errorText, PNR_Reply6 reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
    {
        // Blank text is never retried. Otherwise a match against either _repeatErrors entry gives
        // a repeat result with a seven-second delay.
        if (!string.IsNullOrWhiteSpace(errorText) &&
            _repeatErrors.Any(x=>errorText.IndexOf(x, StringComparison.Ordinal) >= 0))
            return AnalyzeErrorResult.Repeat(errorText, TimeSpan.FromSeconds(7));

        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    private void BuildRetrieveRequest(string pnr)
    {
        _request = new PNR_Retrieve()
        {
            retrievalFacts = new PNR_RetrieveRetrievalFacts()
            {
                retrieve = new RetrievePNRType()
                {
                    type = "2"
                },
                reservationOrProfileIdentifier = new ReservationControlInformationDetailsType8[]
                {
                    new ReservationControlInformationDetailsType8
                    {
                        controlNumber = pnr
                    }
                }
            }
        };
    }

    /// <summary>
    /// Retrieves by record locator. _pnr is set first so that the service call can cache the reply
    /// under it.
    /// </summary>
    public PNR_Reply6 Retrieve(DataContext context, string pnr)
    {
        _pnr = pnr;
        BuildRetrieveRequest(pnr);

        var reply = Call(context);
        return reply;
    }

    public async Task<PNR_Reply6> RetrieveAsync(DataContext context, string pnr, CancellationToken ct)
    {
        _pnr = pnr;
        BuildRetrieveRequest(pnr);

        var reply = await CallAsync(context, ct).ConfigureAwait(false);
        ASession.LastReply = reply;
        return reply;
    }

    /// <summary>
    /// Rereads the session's current record without sending an identifier. The cast assumes the
    /// session is a GdsSession, and the cache key comes from its CurrentPNR.
    /// </summary>
    public PNR_Reply6 ReRead(DataContext context)
    {
        _pnr = ((GdsSession)ASession).CurrentPNR;
        BuildReReadRequest();

        var reply = Call(context);
        ASession.LastReply = reply;
        return reply;
    }

    private void BuildReReadRequest()
    {
        // Only the retrieve type is set. Because reservationOrProfileIdentifier stays null,
        // ToString shows "<reread>".
        _request = new PNR_Retrieve
        {
            retrievalFacts = new PNR_RetrieveRetrievalFacts
            {
                retrieve = new RetrievePNRType
                {
                    type = "1"
                }
            }
        };
    }

    public async Task<PNR_Reply6> ReReadAsync(DataContext context, CancellationToken ct)
    {
        _pnr = ((GdsSession)ASession).CurrentPNR;
        BuildReReadRequest();

        var reply = await CallAsync(context, ct).ConfigureAwait(false);
        ASession.LastReply = reply;
        return reply;
    }
}
