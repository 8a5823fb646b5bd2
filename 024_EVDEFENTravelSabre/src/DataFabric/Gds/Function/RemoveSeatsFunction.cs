/*
 * Cancels advance seat assignments on one PNR segment through Sabre's AirSeatCancelLLSRQ service,
 * with a synchronous and an asynchronous path. RemoveFromSegment or RemoveFromSegmentAsync stores
 * the segment number and then runs Call or CallAsync. These use the matching CallService or
 * CallServiceAsync override to build the same request, and GetErrorText and AnalyzeError to judge
 * the reply. A flag fixed at construction can make every reply count as success.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

/// <summary>
/// Remove already set (advanced) seat(s) for one segment.
/// </summary>
public class RemoveSeatsFunction : SabreFunctionBase<AirSeatCancelRS>
{
    /// <summary>
    /// Fixed for the lifetime of the instance; when true, AnalyzeError reports success for any
    /// reply.
    /// </summary>
    private readonly bool _ignoreError;
    /// <summary>
    /// Kept as text because the request field is a string; set before each call, and the request
    /// builders throw while it is null.
    /// </summary>
    private string _segmentNumber;

    /// <inheritdoc />
    public RemoveSeatsFunction(SabreSession session, bool ignoreError) : base(
        "AirSeatCancel",
        "AirSeatCancelLLSRQ",
        GdsFunctionTypeEnum.Update,
        session,
        GdsBookingPartEnum.TravelerInformation)
    {
        _ignoreError = ignoreError;
    }

    /// <inheritdoc />
    protected override AirSeatCancelRS CallService(DataContext context)
    {
        // The request names only a segment, so all seats on that segment are cancelled together.
        var request = new AirSeatCancelRQ
        {
            Seats = new AirSeatCancelRQSeats
            {
                Seat = new AirSeatCancelRQSeatsSeat
                {
                    SegmentNumber = _segmentNumber ?? throw new InvalidOperationException("SegmentNumber shouldn't be null")
                }
            }
        };

        // Checked after the request is built and before a binding is created or anything is sent.
        if (SabreGdsSession is null)
            throw new ApplicationException("_session is not SabreSession");

        // A new binding is created for each call, pointed at the configured backend URL.
        var soapClient
            = new AirSeatCancelSoapBinding { Url = SabreSession.Backend.BaseUrl };

        // Blocking variant of the SOAP call, used by the synchronous Call path.
        var result = soapClient.AirSeatCancelRQ(
            SabreGdsSession.SessionSoapClient,
            request,
            GetMessageHeader(),
            SabreGdsSession.GetSecurityHeader(),
            GetLogItem(context));

        return result;
    }

    /// <inheritdoc />
    protected override Task<AirSeatCancelRS> CallServiceAsync(DataContext context)
    {
        // Builds the same request as CallService; the two builders must be kept in step.
        var request = new AirSeatCancelRQ
        {
            Seats = new AirSeatCancelRQSeats
            {
                Seat = new AirSeatCancelRQSeatsSeat
                {
                    SegmentNumber = _segmentNumber ?? throw new InvalidOperationException("SegmentNumber shouldn't be null")
                }
            }
        };

        // Same session check as the synchronous path.
        if (SabreGdsSession is null)
            throw new ApplicationException("_session is not SabreSession");

        var soapClient
            = new AirSeatCancelSoapBinding
            {
                Url = SabreSession.Backend.BaseUrl
            };

        // The returned task is handed back unawaited for the base class to await.
        var result = soapClient.AirSeatCancelRQAsync(
            SabreGdsSession.SessionSoapClient,
            request,
            GetMessageHeader(),
            SabreGdsSession.GetSecurityHeader(),
            GetLogItem(context));

        return result;
    }

    /// <inheritdoc />
    protected override AnalyzeErrorResult AnalyzeError(
        string errorText,
        AirSeatCancelRS reply,
        DataContext context,
        string errorShortMessage = null,
        string errorDescription = null)
    {
        // Short-circuits before any text check, so even a real error is reported as Ok.
        if (_ignoreError)
            return AnalyzeErrorResult.Ok(); // Remove if error ignored

        // An ordinal, case-sensitive match on "NO SEATS" found after the first character of the
        // text gives a non-repeating failure tagged "NO SEATS" instead of retrying.
        if (errorText?.IndexOf("NO SEATS", StringComparison.Ordinal) > 0)
            return AnalyzeErrorResult.NoRepeat(errorText, "NO SEATS");

        // Any other error uses the base class's handling.
        return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
    }

    /// <inheritdoc />
    protected override string GetErrorText(DataContext context, AirSeatCancelRS reply)
    {
        // A null reply passes null on to GetErrors.
        return GetErrors(reply?.ApplicationResults);
    }

    /// <summary>
    /// Remove already set (advanced) seat(s) for one segment.
    /// </summary>
    /// <param name="context">Database context</param>
    /// <param name="segmentNumber">Which segment will be edited</param>
    public bool RemoveFromSegment(DataContext context, int segmentNumber)
    {
        // The segment number is converted to its decimal text, so segment 3 is sent as "3".
        _segmentNumber = segmentNumber.ToString();

        // True when the base call returns any reply; with _ignoreError set, errors in that reply
        // do not make this false.
        return Call(context) != null;
    }

    /// <summary>
    /// Remove already set (advanced) seat(s) for one segment.
    /// </summary>
    /// <param name="context">Database context</param>
    /// <param name="segmentNumber">Which segment will be edited</param>
    /// <param name="ct">Cancellation token</param>
    public async Task<bool> RemoveFromSegmentAsync(DataContext context, int segmentNumber, CancellationToken ct)
    {
        // Same order as the synchronous method: the field is set first, then the call is made.
        _segmentNumber = segmentNumber.ToString();

        return await CallAsync(context, ct).ConfigureAwait(false) != null;
    }
}
