/*
 * Processes the single report instance named on the command line and then ends the application. It
 * connects a core client and reserves a report job keyed by the instance GUID from a job queue. It
 * then passes the job, the forced-start flag and the wait timeout to
 * ReportInstanceProcessor.ProcessReportAsync. Cancellation from the host or from
 * ApplicationStopping is linked into one token, and the host is stopped afterwards whatever the
 * outcome.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;
using MivoNix.Common;
using BrivoLio;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace EVDEFEN.ReportBuilder;

public class ProcessOneReportWorker: BackgroundService
{
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<ProcessOneReportWorker> _logger;
    private readonly CoreConnection _coreConnection;
    private readonly OneInstanceOptions _options;
    private readonly CancellationTokenSource _stoppingSource;

    public ProcessOneReportWorker(IHostApplicationLifetime hostApplicationLifetime, ILogger<ProcessOneReportWorker> logger, CoreConnection coreConnection, OneInstanceOptions options)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _coreConnection = coreConnection;
        _options = options;
        _stoppingSource =new CancellationTokenSource();
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogTrace("ExecuteAsync start");
        try
        {
            using (CancellationTokenSource cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token))
            {
                CancellationToken ct = cts.Token;
                var context = new DataContext();
                try
                {
                    CoreClient coreClient = context.CoreClient = _coreConnection.CreateCoreClient();
                    await coreClient.ConnectAsync(OwnerTypeEnum.Daemon, context.ContextStrongId, nameof(ProcessOneReportWorker), ct);
                    // The queue is disposed after processing, before the root context is disposed
                    // in the finally below.
                    await using (CoreJobQueue jobQueue = coreClient.CreateJobQueue())
                    {
                        // The job key is the default string form of the GUID, and
                        // TimeSpan.FromHours(24) is passed as the reservation span.
                        var job = await jobQueue.ReserveJobAsync(JobTypeEnum.Report, _options.InstanceId.ToString(), TimeSpan.FromHours(24), ct);
                        await ReportInstanceProcessor.ProcessReportAsync(context, job, _options.ForcedStart, _options.WaitTimeoutMilliseconds, _logger, ct);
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
            // The method name serves as the log message; the exception is logged at critical
            // level, and the host still stops.
            _logger.LogCritical(e, nameof(ExecuteAsync));
        }
        finally
        {
            // There is no loop, so reaching this point after one job ends the process.
            _hostApplicationLifetime.StopApplication();
            _logger.LogTrace("ExecuteAsync end");
        }
    }
}
