/*
 * Drains the log queue into the database on one background loop, saving each row through a single
 * data context that lives as long as the loop. Before any dequeue it makes sure storage exists for
 * the current UTC day and the next one. While that fails, it retries every ten seconds. On
 * shutdown it checks storage once more and saves whatever is still queued.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace EVDEFEN.API.Internal.Logging
{
    /// <summary>
    /// Фоновый логгер для записи записей из очереди в базу данных
    /// </summary>
    public class BackgroundApiLogger : BackgroundService
    {
        private readonly ILogger<BackgroundApiLogger> _logger;
        private readonly IBackgroundApiLogQueue _queue;
        private readonly IApiLogStorageService _storageService;
        /// <summary>
        /// MinValue means storage has never been confirmed, so the next check runs the full
        /// creation.
        /// </summary>
        private DateTime _lastDbTableCheck;

        public BackgroundApiLogger(IBackgroundApiLogQueue queue, IApiLogStorageService storageService, ILogger<BackgroundApiLogger> logger)
        {
            _logger = logger;
            _queue = queue;
            _storageService = storageService;
            _lastDbTableCheck = DateTime.MinValue;
        }

        protected override async Task ExecuteAsync(CancellationToken stoppingToken)
        {
            await using var context = new BrivoLio.DataContext();

            // пока приложение не завершается - обрабатываем (once stopping, the cancelled token makes
            // every dequeue give null, so the rows left are saved by the flush below)
            while (!stoppingToken.IsCancellationRequested)
            {
                try
                {
                    if (await CheckDbTableAsync(stoppingToken).ConfigureAwait(false))
                    {
                        // Waits until a row arrives or the token is cancelled.
                        var item = await _queue.DequeueAsync(stoppingToken).ConfigureAwait(false);

                        if (item != null)
                            await item.SaveAsync(context).ConfigureAwait(false);
                    }
                    else
                    {
                        // Storage is not ready, so rows wait in the queue. Cancellation ends the
                        // delay with an exception that the catch below absorbs.
                        await Task.Delay(10000, stoppingToken);
                    }
                }
                catch (OperationCanceledException)
                {
                }
            }

            // если приложение закрывается - обрабатываем не сохраненные строки
            var flushResult = !_queue.IsEmpty;

            if (flushResult)
                flushResult = await CheckDbTableAsync(CancellationToken.None).ConfigureAwait(false);

            if (flushResult)
            {
                while (!_queue.IsEmpty)
                {
                    // Uses no token, so each wait returns at once because the semaphore still
                    // counts the queued rows.
                    var item = await _queue.DequeueAsync(CancellationToken.None).ConfigureAwait(false);

                    if (item == null)
                        break;

                    await item.SaveAsync(context).ConfigureAwait(false);
                }
            }
        }

        /// <summary>
        /// Создание необходимых таблиц в БД 
        /// </summary>
        private async Task<bool> CheckDbTableAsync(CancellationToken ct)
        {
            // Reports whether storage for the current day is known to exist, calling the storage
            // service at most once per UTC day when all goes well. The first success creates the
            // base storage plus today's and tomorrow's day storage. On a later day it creates only
            // the two day storages. For example, first checked on day D, it creates D and D+1; on
            // D+1 it creates D+1 and D+2.
            try
            {
                var utcNow = DateTime.UtcNow;

                // Same UTC date as the last success, so no call is made.
                if (_lastDbTableCheck.Date == utcNow.Date)
                    return true;

                if (_lastDbTableCheck == DateTime.MinValue)
                {
                    var result = await _storageService.CreateStorageAsync(ct).ConfigureAwait(false);

                    if (result)
                        result = await _storageService.CreateDayStorageAsync(utcNow, ct).ConfigureAwait(false);

                    if (result)
                        result = await _storageService.CreateDayStorageAsync(utcNow.AddDays(1), ct).ConfigureAwait(false);

                    if (result)
                    {
                        // Stored only after every step succeeds. Any false result leaves the old
                        // value and returns false, so the next pass retries.
                        _lastDbTableCheck = utcNow;
                        return true;
                    }
                }
                else if (_lastDbTableCheck.Date != utcNow.Date)
                {
                    var result = await _storageService.CreateDayStorageAsync(utcNow, ct).ConfigureAwait(false);

                    if (result)
                        result = await _storageService.CreateDayStorageAsync(utcNow.AddDays(1), ct).ConfigureAwait(false);

                    if (result)
                    {
                        _lastDbTableCheck = utcNow;
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                _logger.LogCritical(e, nameof(CheckDbTableAsync));
                // Resets to never checked, so the next attempt starts again with the base storage.
                _lastDbTableCheck = DateTime.MinValue;
            }

            return false;
        }
    }

}
