using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;

/// <summary>
/// Place current PNR to one of queues. Uses QueuePlaceLLS.
/// </summary>
public class QueuePlaceFunction : SabreFunctionBase<QueuePlaceRS>
{
    /// <summary>
    /// Each public entry point sets both fields. The overloads that work on the session's PNR clear
    /// _pnrs.
    /// </summary>
    private GdsQueuePlacementId[] _placementIds;
    private string[] _pnrs;

    /// <inheritdoc />
    public QueuePlaceFunction(SabreSession session)
        : base("QueuePlaceLLSRQ", "QueuePlaceLLSRQ", GdsFunctionTypeEnum.Update, session, GdsBookingPartEnum.None)
    {
    }

    /// <inheritdoc />
    protected override Task<QueuePlaceRS> CallServiceAsync(DataContext context)
    {
        var request = new QueuePlaceRQ
        {
            TimeStamp = DateTime.UtcNow,
            TimeStampSpecified = true,
            ReturnHostCommand = true,
            ReturnHostCommandSpecified = true
        };

        // A single placement uses QueueInfo, which can carry PNR IDs. Several placements use
        // MultiQueuePlace, which carries none.
        if (_placementIds.Length == 1)
        {
            request.QueueInfo = new QueuePlaceRQQueueInfo
            {
                QueueIdentifier = new[]
                {
                    new QueuePlaceRQQueueInfoQueueIdentifier
                    {
                        Number = _placementIds[0].QueueNumber.ToString(),
                        PseudoCityCode = _placementIds[0].OfficeId,
                        PrefatoryInstructionCode = _placementIds[0].CategoryNumber.ToString()
                    }
                }
            };
        }
        else
        {
            // Array slots follow the order of _placementIds.
            request.MultiQueuePlace = new QueuePlaceRQQueueIdentifier[_placementIds.Length];

            for (int i = 0; i < _placementIds.Length; i++)
            {
                var q = _placementIds[i];

                var queueIdentifier = new QueuePlaceRQQueueIdentifier
                {
                    Number = q.QueueNumber.ToString(),
                    PseudoCityCode = q.OfficeId,
                    PrefatoryInstructionCode = q.CategoryNumber.ToString()
                };

                request.MultiQueuePlace[i] = queueIdentifier;
            }
        }

        // Explicit PNRs are attached only in the single-queue form. Otherwise the host places the
        // PNR currently open in the session.
        if (_pnrs != null
            && _pnrs.Length > 0
            && request.QueueInfo != null)
        {
            request.QueueInfo.UniqueID = new QueuePlaceRQQueueInfoUniqueID[_pnrs.Length];

            for (var i = 0; i < _pnrs.Length; i++)
            {
                var uniqueId = new QueuePlaceRQQueueInfoUniqueID { ID = _pnrs[0] };
                request.QueueInfo.UniqueID[i] = uniqueId;
            }
        }

        if (SabreGdsSession is null)
            throw new ApplicationException("_session is not SabreSession");

        var soapClient
            = new QueuePlaceSoapBinding
            {
                Url = SabreSession.Backend.BaseUrl
            };

        return
            soapClient.QueuePlaceRQAsync(
                SabreGdsSession.SessionSoapClient,
                request,
                GetMessageHeader(),
                SabreGdsSession.GetSecurityHeader(),
                GetLogItem(context));
    }

    /// <inheritdoc />
    protected override string GetErrorText(
        DataContext context,
        [MaybeNull]
        QueuePlaceRS reply)
    {
        if (reply == null)
            return "No answer";

        LastSabreCommand = GetHostCommand(reply.ApplicationResults);
        var expectedPnr = _pnrs?.FirstOrDefault() ?? _session.CurrentPNR;
        // With no queue info, report the service errors, or, if there are none, that the expected
        // PNR is missing from the answer.
        if (reply.QueueInfo == null)
            return GetErrors(reply.ApplicationResults) ?? "No PNR " + expectedPnr + " in answer";

        var qinfo = reply.QueueInfo.Select(qi => qi.UniqueID.ID);

        // Fails when none of the returned entries is the requested PNR, or the session's current PNR if none was given.
        if (reply.QueueInfo.All(qi => qi.UniqueID.ID != expectedPnr))
            return "Wrong PNR " + string.Join(", ", qinfo) + " was placed on queue instead of " + expectedPnr;

        return GetErrors(reply.ApplicationResults);
    }

    /// <summary>
    /// Place PNR to one of queues. Uses QueuePlaceLLS.
    /// </summary>
    [Obsolete("Synchronous method will be removed")]
    public bool PlaceToQueues(DataContext context, GdsQueuePlacementId[] placementIds)
    {
        // Clearing _pnrs makes the request place the session's current PNR.
        _pnrs = null;
        _placementIds = placementIds;

        return Call(context) != null;
    }

    /// <summary>
    /// Place PNR to one of queues. Uses QueuePlaceLLS.
    /// </summary>
    /// <param name="context">Database context</param>
    /// <param name="placementIds">Queue entry</param>
    /// <param name="ct">Cancellation token</param>
    [SuppressMessage("Maintainability", "ecs1000:Use 'ConfigureAwait(false)'", Justification = "CancellationToken doesn't need SynchronizationContext")]
    public async Task<bool> PlaceToQueuesAsync(DataContext context, GdsQueuePlacementId[] placementIds, CancellationToken ct)
    {
        // Clearing _pnrs makes the request place the session's current PNR.
        _pnrs = null;
        _placementIds = placementIds;

        return await CallAsync(context, ct).ConfigureAwait(false) != null;
    }

    /// <summary>
    /// Place PNR to specific queue. Use only when you don't have pnr in session context. Uses QueuePlaceLLS.
    /// </summary>
    /// <param name="context">Database context</param>
    /// <param name="pcc">PCC to place</param>
    /// <param name="queueNumber">Queue number</param>
    /// <param name="categoryNumber">Queue category number to place in</param>
    /// <param name="pnr">Pj must be set if not current</param>
    /// <param name="ct">Cancellation token</param>
    [SuppressMessage("Maintainability", "ecs1000:Use 'ConfigureAwait(false)'", Justification = "CancellationToken doesn't need SynchronizationContext")]
    public async Task<bool> PlaceToQueuesAsync(DataContext context, string pcc, int queueNumber, int? categoryNumber, string pnr, CancellationToken ct)
    {
        _pnrs = new[] { pnr };
        // A single placement, so the request takes the QueueInfo path that can carry this pnr.
        _placementIds = new[] { new GdsQueuePlacementId(pnr, pcc, queueNumber, categoryNumber) };

        return await CallAsync(context, ct).ConfigureAwait(false) != null;
    }
}
