/*
 * Hosted service that ties one CoreClient to the host lifetime: StartAsync creates the client from
 * the singleton CoreConnection and keeps it, and StopAsync disposes it.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System.Threading;
using System.Threading.Tasks;

namespace MivoNix.Client;

public class WebInitializer: IHostedService
{
    private readonly CoreConnection _coreConnection;
    private readonly ILogger<WebInitializer> _logger;
    private CoreClient? _coreClient;
    
    public WebInitializer(CoreConnection coreConnection, ILogger<WebInitializer> logger)
    { 
        
        _coreConnection = coreConnection;
        _logger = logger;
    }
    
    public Task StartAsync(CancellationToken cancellationToken)
    {
        _coreClient = _coreConnection.CreateCoreClient();
        _logger.LogTrace("Started");
        return Task.CompletedTask;
    }
    
    public Task StopAsync(CancellationToken cancellationToken)
    {
        // The null check covers a stop without a completed start, when no client was created.
        _coreClient?.Dispose();
        _logger.LogTrace("Stopped");
        return Task.CompletedTask;
    }
}
