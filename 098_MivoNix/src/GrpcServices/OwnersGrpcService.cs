/*
 * Maps the owner lifecycle RPCs onto OwnerService: register, alive, online, offline, offline
 * reservation, unregister and the control stream. The unary handlers log failures at debug level
 * and return them as CoreError in the reply. The OwnerService methods used here take the owner
 * token returned by Register, so Register comes first. ControlChannel is the exception to the
 * error rule. Lookup failures and removal of the owner become RpcExceptions with a status code,
 * while a client disconnect ends the stream quietly.
 */
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using Microsoft.Extensions.Logging;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.Grpc.Proto;
using MivoNix.Helpers;
using MivoNix.Owners;

namespace MivoNix.GrpcServices;

/// <summary>
/// tg_cc.Owners: registration, liveness, offline mode and the control channel of the owners,
/// served by <see cref="OwnerService"/>. Failures go back as CoreError results.
/// </summary>
public class OwnersGrpcService : MivoNix.Grpc.Proto.Owners.OwnersBase
{
    private readonly OwnerService _ownerService;
    private readonly ILogger<OwnersGrpcService> _logger;

    public OwnersGrpcService(OwnerService ownerService, ILogger<OwnersGrpcService> logger)
    {
        _ownerService = ownerService;
        _logger = logger;
    }

    /// <summary>
    /// An empty alias becomes null, because protobuf strings are never null and empty stands for
    /// "no alias".
    /// </summary>
    private static OwnerCard ToOwnerCard(OwnerCardMsg card) =>
        new(card.Machine, card.ProcessId, card.ProcessName, card.OwnerId, card.OwnerType,
            string.IsNullOrEmpty(card.OwnerAlias) ? null : card.OwnerAlias);

    public override async Task<RegisterReply> Register(OwnerCardMsg request, ServerCallContext context)
    {
        try
        {
            return new RegisterReply { OwnerToken = await _ownerService.RegisterAsync(ToOwnerCard(request)).ConfigureAwait(false) };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(Register));
            return new RegisterReply { Error = ex.ToCoreResult() };
        }
    }

    public override async Task<AliveReply> Alive(OwnerTokenRequest request, ServerCallContext context)
    {
        try
        {
            var next = await _ownerService.AliveAsync(request.OwnerToken).ConfigureAwait(false);
            // NextRefreshTerm tells the owner when the service expects the next alive call.
            return new AliveReply { Data = new Empty(), NextRefreshTerm = Timestamp.FromDateTimeOffset(next) };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(Alive));
            return new AliveReply { Error = ex.ToCoreResult() };
        }
    }

    public override async Task<AliveReply> Online(OnlineRequest request, ServerCallContext context)
    {
        try
        {
            // Online passes the owner's card as well as its current token, together with the
            // KeepOfflineRegistration flag, to OnlineAsync.
            var next = await _ownerService.OnlineAsync(ToOwnerCard(request.Card), request.OwnerToken, request.KeepOfflineRegistration).ConfigureAwait(false);
            return new AliveReply { Data = new Empty(), NextRefreshTerm = Timestamp.FromDateTimeOffset(next) };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(Online));
            return new AliveReply { Error = ex.ToCoreResult() };
        }
    }

    public override async Task<CoreError> Unregister(OwnerTokenRequest request, ServerCallContext context)
    {
        try
        {
            await _ownerService.UnregisterAsync(request.OwnerToken).ConfigureAwait(false);
            return new CoreError { ResultCode = CALL_RESULT.Ok };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(Unregister));
            return ex.ToCoreResult();
        }
    }

    public override async Task<OfflineResponse> Offline(OfflineRequest request, ServerCallContext context)
    {
        try
        {
            // The offline deadline is converted to a DateTimeOffset without a null check. The
            // reply's NextAliveTerm tells the owner when to report again.
            var next = await _ownerService.OfflineAsync(request.Token, request.OfflineDeadline.ToDateTimeOffset(), context.CancellationToken).ConfigureAwait(false);
            return new OfflineResponse { Data = new Empty(), NextAliveTerm = Timestamp.FromDateTimeOffset(next) };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(Offline));
            return new OfflineResponse { Error = ex.ToCoreResult() };
        }
    }

    public override async Task<ReserveOfflineResponse> ReserveOffline(OwnerTokenRequest request, ServerCallContext context)
    {
        try
        {
            var ok = await _ownerService.ReserveOfflineAsync(request.OwnerToken, context.CancellationToken).ConfigureAwait(false);
            // Ok carries the service's yes or no answer. A refused reservation is therefore not an
            // error, and Error stays unset.
            return new ReserveOfflineResponse { Data = new Empty(), Ok = ok };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(ReserveOffline));
            return new ReserveOfflineResponse { Error = ex.ToCoreResult() };
        }
    }

    public override async Task<CoreError> RemoveOfflineReservation(OwnerTokenRequest request, ServerCallContext context)
    {
        try
        {
            await _ownerService.RemoveOfflineReservationAsync(request.OwnerToken).ConfigureAwait(false);
            return new CoreError { ResultCode = CALL_RESULT.Ok };
        }
        catch (Exception ex)
        {
            _logger.LogDebug(ex, nameof(RemoveOfflineReservation));
            return ex.ToCoreResult();
        }
    }

    /// <summary>
    /// Streams the owner's control messages (pings, shutdown requests) until the owner's message
    /// channel is completed (unregistered, offline or dead) or the client goes away. An unknown
    /// owner is refused with an RPC error, as a stream has no result to carry a CoreError.
    /// </summary>
    public override async Task ControlChannel(OwnerTokenRequest request, IServerStreamWriter<ControlMessage> responseStream, ServerCallContext context)
    {
        // The channel is declared outside the try block, so only the lookup is mapped to status
        // codes and the read loop below handles its own exceptions.
        System.Threading.Channels.Channel<ControlMessage> channel;
        try
        {
            channel = _ownerService.GetMessageChannel(request.OwnerToken);
        }
        catch (UnknownTokenException ex)
        {
            // An unknown token maps to NotFound and a disabled service maps to Unavailable. Other
            // exceptions from the lookup are not caught here.
            throw new RpcException(new Status(StatusCode.NotFound, ex.Message));
        }
        catch (ServiceDisabledException ex)
        {
            throw new RpcException(new Status(StatusCode.Unavailable, ex.Message));
        }

        // The client takes the stream over from its own alive timer once the headers arrive.
        await context.WriteResponseHeadersAsync(new Metadata()).ConfigureAwait(false);
        try
        {
            // The loop ends normally once the channel is completed. When the call's token is
            // cancelled, ReadAllAsync throws OperationCanceledException instead.
            await foreach (var message in channel.Reader.ReadAllAsync(context.CancellationToken).ConfigureAwait(false))
            {
                // Messages are written one at a time in channel order, and each write is awaited
                // before the next read.
                await responseStream.WriteAsync(message).ConfigureAwait(false);
            }
        }
        catch (OperationCanceledException) when (context.CancellationToken.IsCancellationRequested)
        {
        }
        catch (OwnerRemovedException ex)
        {
            // An OwnerRemovedException raised while reading ends the stream with NotFound, the
            // same status an unknown token gets.
            throw new RpcException(new Status(StatusCode.NotFound, ex.Message));
        }
    }
}
