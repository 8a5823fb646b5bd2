/*
 * Loads the persisted data of the owner, license, named-mutex and job-queue services when the host
 * starts, and shuts the stat, job-queue, mutex, license and owner services down when it stops.
 * Owners are restored first. The other three restores then run concurrently. Shutdown awaits each
 * service in turn, and both StopAsync and the ApplicationStopping callback start it.
 */
using System;
using System.Diagnostics.Metrics;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using ProtoBuf;
using ProtoBuf.Meta;
using MivoNix.Common;
using MivoNix.Helpers;
using MivoNix.JobQueues;
using MivoNix.Licenses;
using MivoNix.NamedMutexes;
using MivoNix.Options;
using MivoNix.Owners;
using MivoNix.StatData;
using EVDEFEN.InstanceConfig;

namespace MivoNix;

public class DataKeeperService : IHostedService
{
    private readonly OwnerService _ownerService;
    private readonly LicenseService _licenseService;
    private readonly NamedMutexService _namedMutexService;
    private readonly JobQueueService _jobQueueService;
    private readonly StatService _statService;
    private readonly ILogger<DataKeeperService> _logger;

    public DataKeeperService(OwnerService ownerService,  LicenseService licenseService, NamedMutexService namedMutexService, JobQueueService jobQueueService, StatService statService, IHostApplicationLifetime hostApplicationLifetime, ILogger<DataKeeperService> logger)
    {
        _ownerService = ownerService;
        _licenseService = licenseService;
        _namedMutexService = namedMutexService;
        _jobQueueService = jobQueueService;
        _statService = statService;
        _logger = logger;

        // Task.Run lets the callback return without waiting for shutdown. StopAsync calls the same
        // method too, so it can run twice.
        hostApplicationLifetime.ApplicationStopping.Register(() => Task.Run(ShutdownServices));
    }

    public async Task StartAsync(CancellationToken cancellationToken)
    {
        // The other three restores start only after this one completes; Task.WhenAll then fails if
        // any of them fails.
        await _ownerService.RestoreAsync().ConfigureAwait(false);
        await Task.WhenAll(
            _licenseService.RestoreAsync(),
            _namedMutexService.RestoreAsync(),
            _jobQueueService.RestoreAsync()
        ).ConfigureAwait(false);
        _logger.LogInformation("Service data loaded");
    }

    public Task StopAsync(CancellationToken cancellationToken)
    {
        return ShutdownServices();
    }

    private async Task ShutdownServices()
    {
        // Shutdown goes in the reverse of restore order: stats and job queues first, owners last,
        // each finishing before the next starts.
        await _statService.ShutdownAsync().ConfigureAwait(false);
        await _jobQueueService.ShutdownAsync().ConfigureAwait(false);
        await _namedMutexService.ShutdownAsync().ConfigureAwait(false);
        await _licenseService.ShutdownAsync().ConfigureAwait(false);
        await _ownerService.ShutdownAsync().ConfigureAwait(false);
        _logger.LogInformation("Services shutdown completed");
    }
}
