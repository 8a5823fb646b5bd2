/*
 * Runs a one-second polling loop as a hosted service over a private list of report processors.
 * Each pass prunes finished processors and starts a new one when none reports idle, so the list
 * grows by at most one per pass. On cancellation or an unexpected error, every remaining processor
 * is stopped, then disposed, and the host is asked to stop the whole application.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using MivoNix.Client;

namespace EVDEFEN.ReportBuilder;

/// <summary>
/// Keeps one report processor waiting for a report job: when the waiting one takes a job, a new
/// one is started beside it. How many build at once is bounded by the control core's report
/// processor licences, which each processor takes before it waits for a job. Finished processors
/// are disposed.
/// </summary>
public class ReportInstanceProcessorStarter : BackgroundService
{
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<ReportInstanceProcessorStarter> _logger;
    private readonly ILoggerFactory _loggerFactory;
    private readonly CoreConnection _coreConnection;
    private readonly CommonOptions _commonOptions;
    private readonly CancellationTokenSource _stoppingSource;
    private readonly List<ReportInstanceProcessor> _processors = new();

    public ReportInstanceProcessorStarter(IHostApplicationLifetime hostApplicationLifetime,
        ILogger<ReportInstanceProcessorStarter> logger, ILoggerFactory loggerFactory,
        CoreConnection coreConnection, CommonOptions commonOptions)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _loggerFactory = loggerFactory;
        _coreConnection = coreConnection;
        _commonOptions = commonOptions;
        _stoppingSource = new CancellationTokenSource();
        // Registering on ApplicationStopping lets a host-wide shutdown cancel the loop even before
        // stoppingToken itself is cancelled.
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _logger.LogTrace("ExecuteAsync start");
        // The linked token fires when either the service's stop token or the application-stopping
        // source is cancelled; the same token is handed to every processor started below.
        using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
        var ct = cts.Token;
        try
        {
            while (!ct.IsCancellationRequested)
            {
                // ToList takes a snapshot first, so removing items from _processors inside this
                // loop does not change the sequence being enumerated.
                foreach (var done in _processors.Where(x => x.IsCompleted).ToList())
                {
                    done.Dispose();
                    _processors.Remove(done);
                }

                // With three busy processors and none idle, a fourth is started; with one idle,
                // nothing is added on this pass.
                if (!_processors.Any(x => x.IsIdle))
                {
                    var processor = new ReportInstanceProcessor(_loggerFactory.CreateLogger<ReportInstanceProcessor>(), _coreConnection, _commonOptions);
                    processor.Start(ct);
                    _processors.Add(processor);
                }

                // Cancellation during this delay throws OperationCanceledException, which the
                // empty catch below swallows as a normal exit.
                await Task.Delay(1000, ct);
            }
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception e)
        {
            _logger.LogCritical(e, "ExecuteAsync");
        }
        finally
        {
            // Every processor is stopped before any is disposed, so no processor is disposed while
            // another is still being told to stop.
            foreach (var processor in _processors)
                processor.Stop();
            foreach (var processor in _processors)
                processor.Dispose();
            _processors.Clear();
            // Every exit path, including ordinary cancellation, ends the application rather than
            // only this service.
            _hostApplicationLifetime.StopApplication();
            _logger.LogTrace("ExecuteAsync end");
        }
    }
}
