/*
 * Refreshes the default incident pattern templates in storage once at startup, logging at debug
 * level before and after.
 */
using System.Threading;
using Microsoft.Extensions.Hosting;

namespace EVDEFEN.Control.Services;

public class DefaultIncidentPaternTemplatesUpdaterService(Data.IDbStorage dbStorage, ILogger<DefaultIncidentPaternTemplatesUpdaterService> logger) : BackgroundService
{
    protected override Task ExecuteAsync(CancellationToken stoppingToken)
    {
        // The update task is started without being awaited. ExecuteAsync completes at once, and
        // the update runs on its own, stopped only through the token.
        UpdateTemplatesAsync(stoppingToken);
        return Task.CompletedTask;
    }

    private async Task UpdateTemplatesAsync(CancellationToken ct)
    {
        logger.LogDebug("Starting default incident pattern templates update");

        await dbStorage.UpdateDefaultIncidentPatternTemplatesAsync(ct).ConfigureAwait(false);

        logger.LogDebug("Default incident pattern templates update completed");
    }
}
