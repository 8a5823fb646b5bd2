/*
 * Serves two cached statistics snapshots: a usage slice that groups license and mutex assignments
 * by owner and lists pooled licenses, and queue statistics taken from the job queue service. Each
 * snapshot is rebuilt at most once per DataCollectMinPeriod. Freshness is checked both before and
 * after taking one shared single-slot semaphore, so callers that arrive during a rebuild wait and
 * then get the new copy. Options are swapped in through IOptionsMonitor, and ShutdownAsync sets a
 * flag that makes later calls throw.
 */
using System.Linq;
using Google.Protobuf.WellKnownTypes;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.Grpc.Proto;
using MivoNix.JobQueues;
using MivoNix.Licenses;
using MivoNix.NamedMutexes;
using MivoNix.Options;
using MivoNix.Owners;

namespace MivoNix.StatData;

public class StatService
{
  private readonly LicenseService _licenseService;
  private readonly NamedMutexService _namedMutexService;

  private readonly JobQueueService _jobQueueService;
  private readonly ILogger<StatService> _logger;
  private CoreStatOptions _options;

  private readonly IDisposable _optionsChangeHandler;

  private readonly OwnerService _ownerService;
  /// <summary>
  /// MinValue together with the null snapshot forces a rebuild on the first call.
  /// </summary>
  private DateTime _queuesStatsCollectedTime = DateTime.MinValue;
  private DateTime _usageDataCollectedTime = DateTime.MinValue;

  /// <summary>
  /// One semaphore serializes both rebuilds, so a usage rebuild holds up a queue rebuild and the
  /// other way round.
  /// </summary>
  private readonly SemaphoreSlim _collectLocker = new(
    1,
    1
  );

  private QueuesStats _queuesStats;
  private UsageDataSlice _usageDataSlice;
  /// <summary>
  /// Volatile so that a flag set by ShutdownAsync is seen by request threads.
  /// </summary>
  private volatile bool _stopped;

  public StatService(
    OwnerService ownerService,
    LicenseService licenseService,
    NamedMutexService namedMutexService,
    JobQueueService jobQueueService,
    IOptionsMonitor<CoreStatOptions> optionsMonitor,
    ILogger<StatService> logger
  )
  {
    _ownerService = ownerService;
    _licenseService = licenseService;
    _namedMutexService = namedMutexService;
    _jobQueueService = jobQueueService;
    _logger = logger;
    _options = optionsMonitor.CurrentValue;
    _optionsChangeHandler = optionsMonitor.OnChange(OptionsChangeListener)!;
  }

  private void OptionsChangeListener(CoreStatOptions options
  )
  {
    // Swaps the reference atomically; each freshness check reads _options again, so a new period
    // takes effect on the next call.
    Interlocked.Exchange(
      ref _options,
      options
    );
  }

  public async Task<UsageDataSlice> GetUsageSliceAsync(CancellationToken ct
  )
  {
    if (_stopped) throw new ServiceDisabledException(
      "StatService",
      "Shutdown in process"
    );

    // A snapshot is fresh if it was collected after now minus the period: with 5 s, a slice taken
    // at 12:00:00 is returned at 12:00:04 and rebuilt at 12:00:06.
    if (_usageDataSlice is not null
        && _usageDataCollectedTime
        > DateTime.UtcNow.Subtract(_options.DataCollectMinPeriod))
      return _usageDataSlice;

    // A cancelled token throws here before the semaphore is acquired, so the finally block only
    // releases what was taken.
    await _collectLocker.WaitAsync(ct).ConfigureAwait(false);

    try
    {
      // Checked again because another caller may have rebuilt the snapshot while this one waited.
      if (_usageDataSlice is not null
          && _usageDataCollectedTime
          > DateTime.UtcNow.Subtract(_options.DataCollectMinPeriod))
        return _usageDataSlice;

      // Keyed by token; duplicate tokens would make ToDictionary throw, outside the per-item
      // catch.
      var owners = _ownerService.GetAllOwners().ToDictionary(x => x.Token);
      var licenses = _licenseService.GetAllLicenses();
      var mutexes = _namedMutexService.GetAllMutexes(true);

      var ownerUsages = new Dictionary<string, OwnerUsage>();
      var usageData = new UsageDataSlice();

      foreach (var license in licenses)
        try
        {
          // Pooled licenses go to a top-level list with no owner and no assignment time.
          if (license.State == LicenseStateEnum.Pooled)
          {
            usageData.PooledLicenses.Add(new LicenseUsage
            {
              LicenseType = license.LicenseType,
              LicenseToken = license.Token
            });
            continue;
          }

          // Only owned licenses that have an owner token are attributed to an owner.
          if (license.State != LicenseStateEnum.Owned)
            continue;

          var ownerToken = license.OwnerToken;
          if (ownerToken is null) continue;

          // One OwnerUsage is created per token on first use; tokens with no registered owner are
          // skipped.
          if (!ownerUsages.TryGetValue(
            ownerToken,
            out var ownerUsage
          ))
          {
            if (!owners.TryGetValue(
              ownerToken,
              out var owner
            ))
              continue;

            ownerUsage = new OwnerUsage
            {
              Owner = new OwnerCardMsg
              {
                OwnerType = owner.OwnerType,
                Machine = owner.Machine,
                ProcessName = owner.ProcessName,
                ProcessId = owner.ProcessId,
                OwnerId = owner.OwnerId
              }
            };
            ownerUsages.Add(
              ownerToken,
              ownerUsage
            );
            owner = null;
          }

          ownerUsage.LicenseUsages.Add(new LicenseUsage
          {
            LicenseType = license.LicenseType,
            LicenseToken = license.Token,
            Assigned = license.Assigned.ToTimestamp()
          });
        }
        catch (Exception ex)
        {
          _logger.LogDebug(
            ex,
            "GetUsageSliceAsync skip license"
          );
        }

      foreach (var mutex in mutexes)
        try
        {
          // A mutex counts only if it has both an owner token and an assignment time.
          if (string.IsNullOrEmpty(mutex.OwnerToken) || mutex.Assigned is null)
            continue;

          // Uses the same map as the licenses, so an owner holding both licenses and mutexes
          // appears once.
          if (!ownerUsages.TryGetValue(
            mutex.OwnerToken,
            out var ownerUsage
          ))
          {
            if (!owners.TryGetValue(
              mutex.OwnerToken,
              out var owner
            ))
              continue;

            ownerUsage = new OwnerUsage
            {
              Owner = new OwnerCardMsg
              {
                OwnerType = owner.OwnerType,
                Machine = owner.Machine,
                ProcessName = owner.ProcessName,
                ProcessId = owner.ProcessId,
                OwnerId = owner.OwnerId
              }
            };
            ownerUsages.Add(
              mutex.OwnerToken,
              ownerUsage
            );
            owner = null;
          }

          ownerUsage.MutexUsages.Add(new MutexUsage
          {
            MutexName = mutex.Name,
            Assigned = mutex.Assigned.Value.ToTimestamp()
          });
        }
        catch (Exception ex)
        {
          _logger.LogDebug(
            ex,
            "GetUsageSliceAsync skip mutex"
          );
        }

      // Owners with no licenses or mutexes are not included.
      usageData.OwnerUsages.AddRange(ownerUsages.Values);

      // Stored under the semaphore, so waiting callers see the new slice when they check again.
      _usageDataSlice = usageData;
      _usageDataCollectedTime = DateTime.UtcNow;

      return usageData;
    }
    finally
    {
      _collectLocker.Release();
    }
  }

  public async Task<QueuesStats> GetQueuesStatAsync(CancellationToken ct
  )
  {
    if (_stopped) throw new ServiceDisabledException(
      "StatService",
      "Shutdown in process"
    );

    if (_queuesStats is not null
        && _queuesStatsCollectedTime
        > DateTime.UtcNow.Subtract(_options.DataCollectMinPeriod))
      return _queuesStats;

    await _collectLocker.WaitAsync(ct).ConfigureAwait(false);

    try
    {
      if (_queuesStats is not null
          && _queuesStatsCollectedTime
          > DateTime.UtcNow.Subtract(_options.DataCollectMinPeriod))
        return _queuesStats;

      // Awaited while holding the semaphore, so a slow queue query also delays usage rebuilds.
      var data = await _jobQueueService.GetQueuesDataAsync().ConfigureAwait(false);

      _queuesStats = data;
      _queuesStatsCollectedTime = DateTime.UtcNow;

      return data;
    }
    finally
    {
      _collectLocker.Release();
    }
  }

  public Task ShutdownAsync()
  {
    // Only sets the flag; calls already past the check run to completion.
    _stopped = true;
    return Task.CompletedTask;
  }
}
