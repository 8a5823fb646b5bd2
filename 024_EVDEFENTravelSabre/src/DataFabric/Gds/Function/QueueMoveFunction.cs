/*
 * Moves the contents of one Sabre queue to another through the QueueMoveLLSRQ service, reporting
 * success as a bool. Move or MoveAsync first stores the origin and destination in two fields and
 * then runs the base class's Call or CallAsync. That machinery uses the overridden
 * CallServiceAsync to build the request from those fields and GetErrorText to judge the reply. The
 * fields are instance state, so each instance handles one move at a time, and a move is only
 * meaningful after one of the public methods has set both fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

/// <summary>
/// Move Queue item to another queue
/// </summary>
public class QueueMoveFunction : SabreFunctionBase<QueueMoveRS>
{
    /// <summary>
    /// Origin queue, both office and queue number; set by Move or MoveAsync before each call.
    /// </summary>
    private GdsQueuePlacementId _fromQueue;
    /// <summary>
    /// Destination queue; same lifetime as the origin field.
    /// </summary>
    private GdsQueuePlacementId _gdsQueuePlacementId;

    /// <inheritdoc />
    public QueueMoveFunction(SabreSession session)
        : base("QueueMoveLLSRQ", "QueueMoveLLSRQ", GdsFunctionTypeEnum.Update, session, GdsBookingPartEnum.None)
    {
    }

    /// <inheritdoc />
    protected override Task<QueueMoveRS> CallServiceAsync(DataContext context)
    {
        // Only office and queue number are sent for each side; any category in the placement IDs
        // is not used here.
        var request = new QueueMoveRQ
        {
            ReturnHostCommand = true,
            ReturnHostCommandSpecified = true,
            TimeStamp = DateTime.UtcNow,
            TimeStampSpecified = true,
            QueueInfo = new QueueMoveRQQueueInfo
            {
                OriginQueue = new QueueMoveRQQueueInfoOriginQueue
                {
                    QueueIdentifier = new QueueMoveRQQueueInfoOriginQueueQueueIdentifier
                    {
                        PseudoCityCode = _fromQueue.OfficeId,
                        Number = _fromQueue.QueueNumber.ToString()
                    }
                },
                DestinationQueue = new QueueMoveRQQueueInfoDestinationQueue
                {
                    QueueIdentifier = new QueueMoveRQQueueInfoDestinationQueueQueueIdentifier
                    {
                        Number = _gdsQueuePlacementId.QueueNumber.ToString(),
                        PseudoCityCode = _gdsQueuePlacementId.OfficeId
                    }
                }
            }
        };

        // Checked after the request is built but before the SOAP binding is created or anything is
        // sent.
        if (SabreGdsSession is null)
            throw new ApplicationException("_session is not SabreSession");

        // A new binding is created for each call, pointed at the configured backend URL.
        var soapClient
            = new QueueMoveSoapBinding { Url = SabreSession.Backend.BaseUrl };

        var result = soapClient.QueueMoveRQAsync(
            SabreGdsSession.SessionSoapClient,
            request,
            GetMessageHeader(),
            SabreGdsSession.GetSecurityHeader(),
            GetLogItem(context));

        return result;
    }

    /// <inheritdoc />
    protected override string GetErrorText(
        DataContext context,
        [MaybeNull]
        QueueMoveRS reply)
    {
        // A missing reply is reported as an error.
        if (reply == null)
            return "No answer";

        // Records the host command that Sabre reports for this request before the errors are
        // extracted.
        LastSabreCommand = GetHostCommand(reply.ApplicationResults);
        // The error text comes solely from ApplicationResults; a null result here is returned
        // as-is.
        var errors = GetErrors(reply.ApplicationResults);

        return errors;
    }

    /// <summary>
    /// Move Queue entry to another queue
    /// </summary>
    /// <param name="context"></param>
    /// <param name="fromQueue">Queue now</param>
    /// <param name="gdsQueuePlacementId">Destination queue</param>
    /// <returns></returns>
    [Obsolete("Synchronous method will be removed")]
    public bool Move(DataContext context, GdsQueuePlacementId fromQueue, GdsQueuePlacementId gdsQueuePlacementId)
    {
        // Both fields must be set before Call, because CallServiceAsync reads them to build the
        // request.
        _fromQueue = fromQueue;
        _gdsQueuePlacementId = gdsQueuePlacementId;

        // True whenever the base call returns a reply object; the reply content is not checked
        // again here.
        return Call(context) != null;
    }

    /// <summary>
    /// Move Queue entry to another queue
    /// </summary>
    /// <param name="context"></param>
    /// <param name="fromQueue">Queue now</param>
    /// <param name="gdsQueuePlacementId">Destination queue</param>
    /// <param name="ct">Cancellation token</param>
    [SuppressMessage("Maintainability", "ecs1000:Use 'ConfigureAwait(false)'", Justification = "CancellationToken doesn't need SynchronizationContext")]
    public async Task<bool> MoveAsync(DataContext context, GdsQueuePlacementId fromQueue, GdsQueuePlacementId gdsQueuePlacementId, CancellationToken ct)
    {
        // Same ordering rule as the synchronous Move: the fields are set first, then the call is
        // made.
        _fromQueue = fromQueue;
        _gdsQueuePlacementId = gdsQueuePlacementId;

        return await CallAsync(context, ct).ConfigureAwait(false) != null;
    }
}
