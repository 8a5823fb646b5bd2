/*
 * Initializes the database storage once during host startup and does nothing on stop.
 * Initialization can be cut short by the startup token or by ApplicationStopping through a linked
 * token.
 */
using Microsoft.Extensions.Hosting;

namespace EVDEFEN.Control.Services;

public class DbStorageInitializerService : IHostedService
{
    private readonly Data.IDbStorage _dbStorage;
    private readonly Microsoft.Extensions.Logging.ILogger<DbStorageInitializerService> _logger;
	private readonly CancellationTokenSource _stoppingSource = new();

    public DbStorageInitializerService(Data.IDbStorage dbStorage, Microsoft.Extensions.Logging.ILogger<DbStorageInitializerService> logger, IHostApplicationLifetime hostApplicationLifetime)
    {
        _dbStorage = dbStorage;
        _logger = logger;

        // Cancelling this source on ApplicationStopping lets a long initialization stop early
        // instead of running into shutdown.
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
	}

    public async Task StartAsync(CancellationToken cancellationToken)
    {
        using var linkedTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, _stoppingSource.Token);

        // StartAsync awaits this, so by default the host does not move on to start later hosted
        // services until initialization finishes or throws.
        await _dbStorage.InitializeAsync(linkedTokenSource.Token);
    }

    public Task StopAsync(CancellationToken cancellationToken)
    {
        return Task.CompletedTask;
    }
}
