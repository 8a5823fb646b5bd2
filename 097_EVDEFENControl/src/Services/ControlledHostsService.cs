/*
 * Runs the shared ControlledHosts loop as a background task. The loop is cancelled when the host's
 * stopping token fires or as soon as ApplicationStopping is raised.
 */
using System.Threading;
using Microsoft.Extensions.Hosting;

namespace EVDEFEN.Control.Services;

public class ControlledHostsService : BackgroundService
{
    private readonly ControlledHosts _controlledHosts;
    private readonly CancellationTokenSource _stoppingSource = new();

    public ControlledHostsService(IHostApplicationLifetime hostApplicationLifetime, ControlledHosts controlledHosts)
    {
        _controlledHosts = controlledHosts;

        // The registration cancels a source this class owns, so the loop can react to
        // ApplicationStopping before the host cancels stoppingToken.
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // Linking both tokens makes the loop stop on whichever signal comes first.
        using var linkedTokenSource = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
        await _controlledHosts.ExecuteAsync(linkedTokenSource.Token);
    }
}
