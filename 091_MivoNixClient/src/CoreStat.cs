using System;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using Microsoft.Extensions.Logging;
using MivoNix.Client.Exceptions;
using MivoNix.Grpc.Proto;

namespace MivoNix.Client
{
    /// <summary>
    /// Represents a session statistics 
    /// </summary>
    public sealed class CoreStat: IDisposable, IAsyncDisposable
    {
        private readonly CoreClient _coreClient;
        private readonly ILogger<CoreStat> _logger;
        private readonly Stat.StatClient _statClient;

        internal CoreStat(CoreClient coreClient)
        {
            // Creating statistics requires a registered client, because every request carries its
            // token.
            if(coreClient.ClientToken is null)
                throw new ArgumentException("CoreClient should be already registered.", nameof(coreClient));
            _coreClient = coreClient;
            _logger = coreClient.CoreConnection.LoggerFactory.
                CreateLogger<CoreStat>();
            _statClient = new Stat.StatClient(_coreClient.CoreConnection.GetChannel());
        }

        /// <summary>
        /// Retrieves the current session statistics 
        /// </summary>
        /// <returns>Session statistics. 
        /// See <see cref="UsageDataSlice"/> for details</returns>
        /// <exception cref="NotRegisteredException">Core returns an error that Client is not registered</exception>
        public async Task<UsageDataSlice> GetCoreStatUsageAsync(CancellationToken ct)
        {
            // The token is checked again because the client may have disconnected after this
            // object was created.
            if (_coreClient.ClientToken is null)
            {
                if (_coreClient.DisconnectException != null)
                    throw new NotRegisteredException(_coreClient.DisconnectException);
                throw new NotRegisteredException();
            }
            try
            {
                var result = await _statClient.UsageAsync(new StatRequest
                {
                    OwnerToken = _coreClient.ClientToken,
                }, _coreClient.GetMetadata(), cancellationToken:ct).ConfigureAwait(false);
                // The reply carries either data or an error. The error is turned into an
                // exception, with the final argument set to true here, unlike the mutex calls.
                if (result.ResultCase == UsageDataSliceReply.ResultOneofCase.Data)
                    return result.Data;
                throw _coreClient.CoreConnection.ProcessResultError(result.Error, "CoreStat", "GetCoreStatUsageAsync", true);
            }
            catch (RpcException ex)
            {
                // Logged at debug level only because the wrapped exception is rethrown to the
                // caller.
                _logger.LogDebug(ex, "GetCoreStatUsageAsync");
                throw ex.WrapForClient();
            }
        }

        /// <summary>
        /// Retrieves the information about current client queues 
        /// </summary>
        /// <returns><see cref="QueuesStats"/> - current client queues information.</returns>
        /// <exception cref="NotRegisteredException">Core returns an error that Client is not registered</exception>
        public async Task<QueuesStats> GetQueuesStatAsync(CancellationToken ct)
        {
            if (_coreClient.ClientToken is null)
            {
                if (_coreClient.DisconnectException != null)
                    throw new NotRegisteredException(_coreClient.DisconnectException);
                throw new NotRegisteredException();
            }
            try
            {
                var result = await _statClient.QueueStatAsync(new StatRequest
                {
                    OwnerToken = _coreClient.ClientToken,
                }, _coreClient.GetMetadata(), cancellationToken: ct).ConfigureAwait(false);
                if (result.ResultCase == QueuesStatReply.ResultOneofCase.Data)
                    return result.Data;
                throw _coreClient.CoreConnection.ProcessResultError(result.Error, "CoreStat", "GetQueuesStatAsync", true);
            }
            catch (RpcException ex)
            {
                _logger.LogDebug(ex, "GetQueuesStatAsync");
                throw ex.WrapForClient();
            }
        }

        /// <summary>
        /// Disposes the resources of the <see cref="CoreStat"/> instance. Recommended after GetCoreStatUsageAsync() use.
        /// </summary>
        public void Dispose()
        {
            // Only unregisters this instance from the client. Nothing is released on the server.
            _coreClient.CoreStatDisposed(this);
        }

        /// <summary>
        /// Disposes the resources of the <see cref="CoreStat"/> instance. Recommended after GetCoreStatUsageAsync() use.
        /// </summary>
        public ValueTask DisposeAsync()
        {
            _coreClient.CoreStatDisposed(this);
            return ValueTask.CompletedTask;
        }
    }
}
