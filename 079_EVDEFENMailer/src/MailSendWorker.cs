using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Mail;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace EVDEFEN.Mailer;

/// <summary>
/// Sends the mail queue: every few seconds the e-mails that are due (not sent, send time reached,
/// not expired, fewer tries than EmailSettings.GetMaxEmailSendCount) go one by one to
/// SmtpSender.SendEmailAsync, which sends them through EmailSettings.SmtpServers and stores the result.
/// A PostponeNeededException (no server configured) stops the round until its PostponeTime.
/// </summary>
public class MailSendWorker(ILogger<MailSendWorker> logger) : BackgroundService
{
  static readonly TimeSpan Interval = TimeSpan.FromSeconds(5);

  protected override async Task ExecuteAsync(CancellationToken stoppingToken)
  {
    using var sender = new SmtpSender();
    while (!stoppingToken.IsCancellationRequested)
    {
      var delay = Interval;
      try
      {
        await using var context = new DataContext();
        var now = DateTime.UtcNow;
        var emails = await ObjectFabric.SearchObjectsAsync<Email>(
        [
          new BackendParameter("IsSent", false),
          new BackendParameter("SendTime", now, BackendParameterCompareEnum.LEOrNull),
          new BackendParameter("TermTime", now, BackendParameterCompareEnum.GEOrNull),
          new BackendParameter("SendCount", EmailSettings.GetMaxEmailSendCount(context), BackendParameterCompareEnum.LT),
        ], context, true, stoppingToken);
        foreach (var email in emails)
          await sender.SendEmailAsync(context, email, stoppingToken);
      }
      catch (PostponeNeededException ex)
      {
        logger.LogWarning("Sending postponed till {PostponeTime}: {Reason}", ex.PostponeTime, ex.Reason);
        delay = ex.PostponeTime - DateTime.UtcNow;
      }
      catch (Exception ex) when (!stoppingToken.IsCancellationRequested)
      {
        logger.LogError(ex, "Mail queue round failed");
      }

      try
      {
        await Task.Delay(delay > TimeSpan.Zero ? delay : Interval, stoppingToken);
      }
      catch (OperationCanceledException)
      {
      }
    }
  }
}
