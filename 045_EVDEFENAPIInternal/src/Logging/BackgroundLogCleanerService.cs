/*
 * Deletes old log rows about once an hour for as long as the application runs. The first pass runs
 * as soon as the service starts, because the next cleanup time begins at the current time. Each
 * pass then moves that time one hour ahead. The loop stops on whichever comes first: the host's
 * stopping token or the application-stopping event.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Data.SqlTypes;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.API.Internal.Logging
{
    /// <summary>
    /// Фоновый сервис, контролирующий количество данных в базе
    /// </summary>
    public class BackgroundLogCleanerService : BackgroundService
    {
        private readonly ApiCallLogOptions _options;
        private readonly IApiLogStorageService _storageService;
        private readonly ILogger<BackgroundLogCleanerService> _logger;
        private DateTime _nextCleanup;
        private readonly CancellationTokenSource _stoppingSource;

        public BackgroundLogCleanerService(IOptions<ApiCallLogOptions> options, IHostApplicationLifetime hostApplicationLifetime,
            IApiLogStorageService storageService, ILogger<BackgroundLogCleanerService> logger)
        {
            _options = options.Value;
            _storageService = storageService;
            _logger = logger;
            _nextCleanup = DateTime.UtcNow;
            _stoppingSource = new CancellationTokenSource();
            // Cancels the loop as soon as the application starts stopping, which can be earlier
            // than the token passed to ExecuteAsync.
            hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
            var ct = cts.Token;

            while (!ct.IsCancellationRequested)
            {
                try
                {
                    // один раз в час чистим устаревшие данные

                    if (_nextCleanup < DateTime.UtcNow)
                    {
                        await CleanupAsync(ct).ConfigureAwait(false);
                        _nextCleanup = DateTime.UtcNow.AddHours(1);
                    }

                    if (ct.IsCancellationRequested)
                        break;

                    // Sleeps until the next cleanup time. A non-positive delay skips the sleep,
                    // and the loop checks again at once.
                    var delay = _nextCleanup.Subtract(DateTime.UtcNow);

                    if (delay.TotalSeconds > 0)
                        await Task.Delay(delay, ct).ConfigureAwait(false);
                }
                catch (OperationCanceledException)
                {
                }
            }
        }

        private async Task CleanupAsync(CancellationToken ct)
        {
            // A negative setting turns cleanup off while the loop keeps running.
            if (_options.KeepLastDays < 0)
                return;

            // The cut-off is midnight UTC a set number of days back: with 60 and today D, it is D
            // minus 60 days at 00:00.
            var oldestDate = DateTime.UtcNow.Date.AddDays(-1 * _options.KeepLastDays);
            await _storageService.DeleteLogsAsync(oldestDate, ct);
        }
    }
}
