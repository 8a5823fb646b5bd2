/*
 * Serves the statistics RPCs by awaiting snapshots from StatService and copying them into the
 * reply's Data field. The request message is not read by either handler. Any exception is logged
 * at debug level and returned as a CoreError in the reply's Error field, never thrown to the
 * client.
 */
using Grpc.Core;
using Microsoft.Extensions.Logging;
using MivoNix.Grpc.Proto;
using MivoNix.Helpers;
using MivoNix.StatData;

namespace MivoNix.GrpcServices;

/// <summary>
/// tg_cc.Stat: usage and queue snapshots from <see cref="StatService"/>.
/// </summary>
public class StatGrpcService : MivoNix.Grpc.Proto.Stat.StatBase
{
    private readonly StatService _statService;
    private readonly ILogger<StatGrpcService> _logger;

    public StatGrpcService(StatService statService, ILogger<StatGrpcService> logger)
    {
        _statService = statService;
        _logger = logger;
    }

    public override async Task<UsageDataSliceReply> Usage(StatRequest request, ServerCallContext context)
    {
        try
        {
            // The call's cancellation token is passed on, so building the usage slice stops when
            // the client leaves.
            return new UsageDataSliceReply { Data = await _statService.GetUsageSliceAsync(context.CancellationToken).ConfigureAwait(false) };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(Usage));
            return new UsageDataSliceReply { Error = ex.ToCoreResult() };
        }
    }

    public override async Task<QueuesStatReply> QueueStat(StatRequest request, ServerCallContext context)
    {
        try
        {
            // This also passes the cancellation token. Per-queue statistics come back as one
            // snapshot in Data.
            return new QueuesStatReply { Data = await _statService.GetQueuesStatAsync(context.CancellationToken).ConfigureAwait(false) };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(QueueStat));
            return new QueuesStatReply { Error = ex.ToCoreResult() };
        }
    }
}
