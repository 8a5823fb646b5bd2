/*
 * Runs a loop for the life of the host that connects a core client, runs TZUpdateFunction and then
 * waits before the next pass. Each pass builds a fresh data context and client. The function's
 * start result chooses the wait: its polling interval when it started, or its retry interval
 * otherwise. After a failed pass the wait is one minute. Cancelling the stopping token ends the
 * loop without logging.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MivoNix.Client;
using BrivoLio;

namespace EVDEFEN.ProcessInit
{
    public class TzUpdateWorker : BackgroundService
    {
        CoreConnection _coreConnection;
		ILogger<TzUpdateWorker> _logger;

        public TzUpdateWorker(CoreConnection coreConnection, ILogger<TzUpdateWorker> logger)
        {
            _coreConnection = coreConnection;
            _logger = logger;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            try
            {
                while (!stoppingToken.IsCancellationRequested)
                {
                    // This default wait applies when the pass below throws before a start result
                    // is known.
                    var delay = TimeSpan.FromMinutes(1);
                    try
                    {
                        // The context, which holds the client, is disposed of asynchronously at
                        // the end of every pass, whether it succeeds or fails.
                        await using (var context = new DataContext())
                        {
                            CoreClient coreClient = _coreConnection.CreateCoreClient(true);
                            context.CoreClient = coreClient;
                            var updateFunction = new TZUpdateFunction();
                            await coreClient.ConnectAsync(CoreConnection.DefaultClientType, null, "TZDBUpdater", stoppingToken);
                            var start = await updateFunction.RunAsync(context, 10000, stoppingToken);
                            delay = start == SingletonFunctionBase.SingletonFunctionStartResultEnum.Started
                                ? updateFunction.PollingInterval
                                : updateFunction.RetryInterval;
                        }

                    }
                    catch (Exception x)
                    {
                        // Failures in a pass are logged and the loop continues. A cancellation
                        // raised inside the pass also lands here, after which Task.Delay throws on
                        // the cancelled token and leaves the loop.
                        _logger.LogCritical(x, "TZUpdateFunction");
                    }

                    await Task.Delay(delay, stoppingToken);
                }
            }
            catch(OperationCanceledException)
            {

            }
            catch (Exception x)
            {
                // Any other exception that escapes the loop is logged and ends the worker.
                _logger.LogCritical(x, "ExecuteAsync");
            }
        }
    }
}
