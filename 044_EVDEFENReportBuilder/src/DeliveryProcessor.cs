/*
 * Runs as a hosted background loop that delivers rendered reports whose DeliveryDate is still
 * null. Each pass waits for the mutex named after the class, searches the ids of matching
 * RenderedReport objects, loads each one and calls its DeliveryAsync, then sleeps 10 seconds. The
 * host's stopping token and ApplicationStopping are linked into one token that every await uses.
 * When the loop ends for any reason, the whole application is told to stop.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using EVDEFEN.Reports.V2.DataFabric;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Serilog;

namespace EVDEFEN.ReportBuilder;

public class DeliveryProcessor : BackgroundService
{
    /// <summary>
    /// Used both as the mutex name and as the owner name of the connection, so every instance of
    /// this class contends for the same mutex.
    /// </summary>
    public const string DeliveryProcessorName = nameof(DeliveryProcessor);
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<DeliveryProcessor> _logger;
    private readonly CoreConnection _coreConnection;
    /// <summary>
    /// Cancelled from ApplicationStopping, as registered in the constructor, so the loop also ends
    /// when the host begins stopping, not only when stoppingToken fires.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource;

    public DeliveryProcessor(IHostApplicationLifetime hostApplicationLifetime, ILogger<DeliveryProcessor> logger, CoreConnection coreConnection)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _coreConnection = coreConnection;
        _stoppingSource =new CancellationTokenSource();
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // main method of the daemon
        _logger.LogTrace("ExecuteAsync start");
        try
        {
            // Cancelling either source cancels ct, and every wait below takes ct, so one cancel
            // ends whichever wait is in progress.
            using (CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token))
            {
                CancellationToken ct = cts.Token;
                var context = new DataContext();
                try
                {
                    // The client is stored on the root context, and each pass builds its child
                    // context from this root.
                    CoreClient coreClient = context.CoreClient = _coreConnection.CreateCoreClient();
                    await coreClient.ConnectAsync(OwnerTypeEnum.Daemon, context.ContextStrongId, DeliveryProcessorName, ct);
                    while (!ct.IsCancellationRequested)
                    {
                        MutexLock? mutexLock = null;
                        try
                        {
                            mutexLock = await coreClient.WaitMutexAsync(DeliveryProcessorName, Timeout.Infinite,ct, false, true);
                        }
                        catch (OperationCanceledException)
                        {
                            // Cancellation while waiting leaves the loop without logging; the
                            // outer finally blocks still dispose the context and stop the host.
                            break;
                        }
                        catch (Exception e)
                        {
                            // Any other failure is only traced and leaves mutexLock null, so the
                            // pass is skipped and retried after the 10-second delay below.
                            _logger.LogTrace(e, "Cannot obtain mutex {MutexName}", DeliveryProcessorName);
                        }

                        if (mutexLock == null)
                        {
                            // When ct is cancelled, the delay throws OperationCanceledException,
                            // which the outermost catch absorbs quietly.
                            await Task.Delay(10000,ct).ConfigureAwait(false);
                        }
                        else
                        {
                            // The lock is disposed when this block ends, which is before the
                            // 10-second sleep below rather than after it.
                            await using (mutexLock)
                                {
                                    // Each pass works in a fresh child of the root context, which
                                    // is disposed when the pass ends.
                                    await using (DataContext childContext = new DataContext(context, false, false, null))
                                    {
                                        {
                                            // The ids are fetched once per pass, so reports that
                                            // match only later are picked up on a following pass,
                                            // at least 10 seconds after this one ends.
                                            string[] reportForSendingIds = await ObjectFabric.SearchIdsAsync(typeof(RenderedReport), new List<BackendParameter>()
                                                {
                                                    new BackendParameter("DeliveryDate", null, BackendParameterCompareEnum.IsNull),
                                                },
                                                childContext,
                                                false,
                                                ct
                                            ).ConfigureAwait(false);
                                            foreach (string reportForSendingId in reportForSendingIds)
                                            {
                                                try
                                                {
                                                    var reportForSending = await ObjectFabric.GetObjectAsync<RenderedReport>(reportForSendingId,
                                                        childContext,
                                                        true,
                                                        ct
                                                    ).ConfigureAwait(false);
                                                    // An exception here is logged and the remaining
                                                    // reports are still delivered.
                                                    await reportForSending.DeliveryAsync(childContext, ct).ConfigureAwait(false);
                                                }
                                                catch (Exception e) when (!ct.IsCancellationRequested)
                                                {
                                                    // Because of the filter, an exception thrown after
                                                    // cancellation is not logged per report but escapes
                                                    // the loop to the outer handlers; a cancellation
                                                    // exception then ends ExecuteAsync quietly.
                                                    _logger.LogError(e, "Cannot deliver report {ReportId}", reportForSendingId);
                                                }
                                            }
                                        }
                                    }
                                }
                            await Task.Delay(10000,ct).ConfigureAwait(false);
                        }

                    }
                }
                finally
                {
                    await context.DisposeAsync();
                }

            }
        }
        catch (OperationCanceledException)
        {
            // we canceled
        }
        catch (Exception e)
        {
            // some other exception occured
            _logger.LogCritical(e, "DeliveryProcessor exception");
        }
        finally
        {
            // This runs on every exit, so this worker finishing, whether by cancellation or by an
            // unhandled error, stops the whole host together with the other hosted services
            // registered in it.
            _hostApplicationLifetime.StopApplication();
            _logger.LogTrace("ExecuteAsync end");
        }
    }
}
