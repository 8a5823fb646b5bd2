/*
 * Hosted background service that starts a Prometheus metric server, attaches the metric sources
 * through AllMetrics and then keeps calling StartReceive until cancelled. It retries every second
 * while some source is not connected and every 30 seconds once all are. Either the host's stopping
 * token or ApplicationStopping ends the loop. Failures are logged and reported, and in every case
 * the whole application is stopped when the worker ends.
 */
namespace EVDEFEN.Meter;

using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Prometheus.Client.MetricServer;
using EVDEFEN.Guard.Base;
using EVDEFEN.Messaging;

public class MetricWorker : BackgroundService
{
  #region Fields

  private readonly MetricServerOptions _metricServerOptions;
  private readonly IExceptionDetector _exceptionDetector;

  private readonly CancellationTokenSource _stoppingSource = new CancellationTokenSource();
  private readonly ILogger<MetricWorker> _logger;
  private readonly IHostApplicationLifetime _hostApplicationLifetime;

  #endregion

  // ReSharper disable once SuggestBaseTypeForParameter
  public MetricWorker(IHostApplicationLifetime hostApplicationLifetime, ILogger<MetricWorker> logger, MetricServerOptions metricServerOptions, IExceptionDetector exceptionDetector)
  {
    _hostApplicationLifetime = hostApplicationLifetime;
    _logger = logger;
    _metricServerOptions = metricServerOptions;
    _exceptionDetector = exceptionDetector;

    // Cancels the private source on ApplicationStopping; ExecuteAsync links that source with its
    // own stopping token.
    hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
  }

  protected override async Task ExecuteAsync(CancellationToken stoppingToken)
  {
    try
    {
      try
      {
        using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);

        var ct = cts.Token;

        var metricServer = new MetricServer(_metricServerOptions);
        metricServer.Start();
        _logger.LogDebug("Metric server started on port {Port}", _metricServerOptions.Port);

        MqConnectionSupport.ConsumerDispatchConcurrency = 13;

        using var allMetrics = new AllMetrics();
        allMetrics.PrepareEvents();
        _logger.LogDebug("All counter sources attached");

        // Starts as null so the first StartReceive result is logged whether it is true or false.
        bool? prevListen = null;

        while (!ct.IsCancellationRequested)
        {
          try
          {
            var listen = allMetrics.StartReceive(ct);
            // Logs only when the connection state changes, not on every poll.
            if (listen != prevListen)
            {
              if (listen)
                _logger.LogDebug("All statistical sources are connected");
              else
                _logger.LogDebug("Not all statistical sources are connected: {NonReceiving}", string.Join(", ", allMetrics.GetNonReceivingNames()));
              prevListen = listen;
            }

            // A cancelled delay throws OperationCanceledException, which the catch below turns
            // into a break.
            await Task.Delay(listen ? 30000 : 1000, ct).ConfigureAwait(false);
          }
          catch (OperationCanceledException)
          {
            break;
          }
        }

        // Reached after the loop exits by cancellation; an exception thrown earlier skips this
        // call.
        metricServer.Stop();
      }
      catch (OperationCanceledException)
      {
      }
    }
    catch (Exception e)
    {
      _logger.LogCritical(e, nameof(ExecuteAsync));
      await _exceptionDetector.ReportExceptionAsync(e, "MailDispatcherWorker", stoppingToken);
    }
    finally
    {
      _logger.LogTrace(nameof(ExecuteAsync) + " end");
      // Runs on success, cancellation or failure, so the host shuts down whenever this worker
      // finishes.
      _hostApplicationLifetime.StopApplication();
    }
  }
}
