using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace EVDEFEN.Mailer;

/// <summary>
/// Runs one of the mailer's starter loops (Pop3MailReceiverWorker.StarterAsync,
/// SendGridWorker.StarterAsync) for the life of the host, under its StarterTaskName.
/// </summary>
public class StarterWorker(string taskName, Func<CancellationToken, Task> starterAsync, ILogger<StarterWorker> logger) : BackgroundService
{
  protected override async Task ExecuteAsync(CancellationToken stoppingToken)
  {
    try
    {
      await starterAsync(stoppingToken);
    }
    catch (Exception ex)
    {
      // A failed starter ends alone; the other workers go on.
      logger.LogError(ex, "{TaskName} stopped", taskName);
    }
  }
}
