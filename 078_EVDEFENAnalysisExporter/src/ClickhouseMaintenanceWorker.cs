using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;
using MivoNix.Client;

namespace EVDEFEN.AnalysisExporter;

/// <summary>
/// Hosted service set aside for analytics-database maintenance. It holds the same lifetime, logger
/// and core connection as the export worker.
/// </summary>
public class ClickhouseMaintenanceWorker : BackgroundService
{
    private readonly IHostApplicationLifetime _hostApplicationLifetime;
    private readonly ILogger<ClickhouseMaintenanceWorker> _logger;
    private readonly CoreConnection _coreConnection;
    private readonly CancellationTokenSource _stoppingSource;

    public ClickhouseMaintenanceWorker(IHostApplicationLifetime hostApplicationLifetime,
        ILogger<ClickhouseMaintenanceWorker> logger, CoreConnection coreConnection)
    {
        _hostApplicationLifetime = hostApplicationLifetime;
        _logger = logger;
        _coreConnection = coreConnection;
        _stoppingSource = new CancellationTokenSource();

        // Cancels this worker's own token source when the application begins stopping, the same
        // pattern the export worker uses.
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }
    
    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        
    }
}
