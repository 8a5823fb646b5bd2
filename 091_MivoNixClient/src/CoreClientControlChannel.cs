using Grpc.Core;
using Microsoft.Extensions.Logging;
using MivoNix.Common;
using MivoNix.Grpc.Proto;

namespace MivoNix.Client;

/// <summary>
/// Control channel of the client: the stream of control requests that the core sends to this owner.
/// </summary>
public sealed partial class CoreClient
{
    /// <summary>
    /// Logs a core error and turns it into an exception; see <see cref="CoreConnection.ProcessResultError"/>.
    /// </summary>
    internal Exception ProcessResultError(CoreError? resultError, string contextClass, string operation, bool nonCritical = false)
        => CoreConnection.ProcessResultError(resultError, contextClass, operation, nonCritical);

    /// <summary>
    /// Body of the control channel task. While the stream is open the core drives the heartbeat, so the alive
    /// timer is stopped: an Alive request is answered with an Alive call, and a Shutdown request stops the host.
    /// When the stream ends or fails, the alive timer takes over again, and the next successful Alive starts a new
    /// control channel (see StartAliveConfirmations). Cancelling _controlChannelCancellation ends the task quietly.
    /// </summary>
    private async Task ControlActionAsync()
    {
        var ct = _controlChannelCancellation?.Token ?? CancellationToken.None;
        // The token is captured once, like in AliveTimer, so a concurrent disconnect cannot change it.
        var clientToken = ClientToken;
        if (clientToken == null) return;

        try
        {
            using var call = _client.ControlChannel(new OwnerTokenRequest(clientToken), GetMetadata(_metadataBase), null, ct);
            // The headers arrive once the core has accepted the stream; only then does the channel replace the timer.
            await call.ResponseHeadersAsync.ConfigureAwait(false);
            StopAliveTimer();
            _logger.Log(CoreConnection.DebugLogLevel, "Control channel opened for {ClientToken}", clientToken);

            await foreach (var message in call.ResponseStream.ReadAllAsync(ct).ConfigureAwait(false))
            {
                switch (message.Request)
                {
                    case CORE_REQUEST.Alive:
                        var aliveResult = await _client.AliveAsync(new OwnerTokenRequest(clientToken), GetMetadata(_metadataBase), null, ct).ConfigureAwait(false);
                        if (aliveResult.ResultCase == AliveReply.ResultOneofCase.Error)
                        {
                            _logger.LogError("Alive confirmation on request for {OwnerToken} get error: {CoreError} [{State}] {ErrorText}",
                                clientToken, aliveResult.Error.ResultCode, aliveResult.Error.State, aliveResult.Error.ErrorText);
                            // The same codes as in AliveTimer mean that the core no longer knows this owner.
                            if (aliveResult.Error.ResultCode == CALL_RESULT.NoRegistered
                                || aliveResult.Error.ResultCode == CALL_RESULT.NoOwnerToken
                                || aliveResult.Error.ResultCode == CALL_RESULT.BrokenOwnerToken)
                            {
                                DisconnectException = CoreConnection.ProcessResultError(aliveResult.Error, nameof(CoreClient), nameof(ControlActionAsync), false);
                                return;
                            }
                        }
                        break;
                    case CORE_REQUEST.Shutdown:
                        _logger.LogWarning("Control Core requested shutdown for {ClientToken}: {Reason}", clientToken, message.Reason);
                        CoreConnection.RequestApplicationShutdown();
                        break;
                    default:
                        _logger.LogWarning("Unknown control request {Request} for {ClientToken}: {Reason}", message.Request, clientToken, message.Reason);
                        break;
                }
            }

            _logger.Log(CoreConnection.DebugLogLevel, "Control channel closed by the core for {ClientToken}", clientToken);
        }
        catch (OperationCanceledException) when (ct.IsCancellationRequested)
        {
            return;
        }
        catch (RpcException ex) when (ex.StatusCode == StatusCode.Cancelled && ct.IsCancellationRequested)
        {
            return;
        }
        catch (Exception ex)
        {
            _logger.LogWarning(ex, "Control channel failed for {ClientToken}", clientToken);
        }

        // The stream is gone without a stop request: the heartbeat goes back to the alive timer.
        if (!ct.IsCancellationRequested && !_lockObjAndDisposed.Value && !_disposing) StartAliveTimer(500);
    }
}
