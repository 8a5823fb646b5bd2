/*
 * Hands the host lifetime to the static ShutdownToken when the host starts. When the host stops,
 * it signals ShutdownToken and waits for it to finish.
 */
using Microsoft.Extensions.Hosting;
using EVDEFEN.Messaging.Systemd;

namespace EVDEFEN.ProcessInit;

public class ShutdownTokenWorker : IHostedService
{
    private readonly IHostApplicationLifetime _applicationLifetime;


    public ShutdownTokenWorker(IHostApplicationLifetime applicationLifetime)
    {
        _applicationLifetime = applicationLifetime;
    }

    public Task StartAsync(CancellationToken cancellationToken)
    {
        ShutdownToken.HostApplicationLifetime= _applicationLifetime;
        return Task.CompletedTask;
    }

    public Task StopAsync(CancellationToken cancellationToken)
    {
        return ShutdownToken.SignalAndWaitAsync();
    }

}
