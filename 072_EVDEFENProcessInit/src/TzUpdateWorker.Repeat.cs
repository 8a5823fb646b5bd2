/*
 * Runs a hosted background loop that connects to a core service and invokes a TZUpdateFunction,
 * then sleeps for an interval chosen from that run's outcome. Each pass builds its own DataContext
 * and core client, and the DataContext is disposed when the pass ends. A pass that fails is logged
 * and retried after the default one-minute delay. Cancellation of the stopping token ends the
 * loop.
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
    public class TzUpdateWorker: BackgroundService
    {
        private readonly CoreConnection _coreConnection;
        private readonly ILogger<TzUpdateWorker> _logger;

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
                    // This default is kept only when the pass throws before a start result is
                    // known.
                    var delay = TimeSpan.FromMinutes(1);
                    try
                    {
                        await using var context = new DataContext(null);
                        var client = context.CoreClient = _coreConnection.CreateCoreClient(true);

                        var updateFunction = new TZUpdateFunction();
                        await client.ConnectAsync(CoreConnection.DefaultClientType,null,"TZDBUpdater",  stoppingToken);
                        // A Started result means the next pass waits PollingInterval; any other
                        // start result waits RetryInterval.
                        var start = await updateFunction.RunAsync(context, 10000, stoppingToken);
                        delay = start == SingletonFunctionBase.SingletonFunctionStartResultEnum.Started
                            ? updateFunction.PollingInterval
                            : updateFunction.RetryInterval;
                    }
                    catch (Exception e)
                    {
                        _logger.LogCritical(e, "TZUpdateFunction");
                    }

                    // When stopping is requested, this throws OperationCanceledException, which
                    // the outer catch swallows to end the loop. A cancellation raised inside the
                    // pass is first logged by the inner catch and then ends the loop here.
                    await Task.Delay(delay, stoppingToken);
                }


            }
            catch (OperationCanceledException)
            {
                // ignore
            }
            catch (Exception e)
            {
                _logger.LogCritical(e, "ExecuteAsync");
            }
        }
    }
}
