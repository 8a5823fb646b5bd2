/*
 * Runs a background loop that pushes pending news publish and withdraw actions to every enabled,
 * connected host, then emails queued news notifications over SMTP. A pass runs after a one-minute
 * wait, or sooner when a host connects or ExternalSignal is called. Per-host sync records come
 * from storage by the host's ClientName. Each record is applied through a scoped GuardApiNews and
 * then written back with its timestamps, error and possibly changed mode. Each notification's send
 * outcome is saved through the notification's own save methods.
 */
using System.Linq;
using Microsoft.Extensions.Hosting;
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using MimeKit;
using EVDEFEN.Control.Data;
using EVDEFEN.Guard.Notifiers.Email;

namespace EVDEFEN.Control.Services;

public class NewsSyncService : BackgroundService
{
    private readonly ControlledHosts _controlledHosts;
    private readonly ILogger<NewsSyncService> _logger;
    private readonly IDbStorage _dbStorage;
    private readonly IServiceProvider _serviceProvider;
    /// <summary>
    /// Cancelled from ApplicationStopping, so the loop also ends when the application starts
    /// stopping, apart from the token given to ExecuteAsync.
    /// </summary>
    private readonly CancellationTokenSource _stoppingSource;

    /// <summary>
    /// Auto-reset event set by OnConnected and ExternalSignal to end the wait between passes early;
    /// repeated sets before a wait count as one.
    /// </summary>
    private readonly Nito.AsyncEx.AsyncAutoResetEvent _event = new Nito.AsyncEx.AsyncAutoResetEvent(false);

    public NewsSyncService(IHostApplicationLifetime hostApplicationLifetime, ControlledHosts controlledHosts,
        ILogger<NewsSyncService> logger, IDbStorage dbStorage, IServiceProvider serviceProvider)
    {
        _controlledHosts = controlledHosts;
        _logger = logger;
        _dbStorage = dbStorage;
        _serviceProvider = serviceProvider;
        _stoppingSource = new CancellationTokenSource();
        hostApplicationLifetime.ApplicationStopping.Register(() => _stoppingSource.Cancel());
    }

    /// <summary>
    /// Stamped at the start of every UploadNewsAsync call, so it reflects the latest single-host
    /// attempt, not a whole pass.
    /// </summary>
    public DateTime? LastStartUtc { get; set; }
    /// <summary>
    /// Stamped only when a host's records all ran without an exception. If it is older than
    /// LastStartUtc, the latest attempt failed or is still running.
    /// </summary>
    public DateTime? LastFinishUtc { get; set; }

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        _controlledHosts.OnConnected += OnConnected;
        try
        {
            using var cts = CancellationTokenSource.CreateLinkedTokenSource(stoppingToken, _stoppingSource.Token);
            var ct = cts.Token;

            while (!ct.IsCancellationRequested)
            {
                try
                {
                // GuardApiNews and SmtpSender come from a scope created per pass and disposed at
                // its end.
                using (var scope = _serviceProvider.CreateScope())
                {
                    var guardApiNews = scope.ServiceProvider.GetService<GuardApiNews>();
                    if (guardApiNews == null)
                    {
                        _logger.LogCritical($"Cannot GetService<GuardApiNews>()");
                        // This break leaves the while loop, so the service stops for good.
                        break;
                    }

                    foreach (var host in await _controlledHosts.GetEnabledHostsAsync(ct))
                    {
                        if (ct.IsCancellationRequested) break;

                        if (_controlledHosts.IsConnected(host.Id))
                        {
                            // UploadNewsAsync catches its own errors and returns false, so one
                            // failing host does not stop the others. Only a false result together
                            // with cancellation ends the host loop.
                            if (!await UploadNewsAsync(host, guardApiNews, ct) && ct.IsCancellationRequested)
                                break;
                        }
                    }

                    // No emails are started once shutdown has begun.
                    if (ct.IsCancellationRequested) break;
                    
                    // Notifications are read once per pass, after all hosts; the SMTP sender is
                    // resolved only when there is something to send.
                    var newsNotifications = (await _dbStorage.GetNewsNotificationsToSendAsync(stoppingToken)).ToArray();
                    if (newsNotifications.Length != 0)
                    {
                        var smtpSender = scope.ServiceProvider.GetService<SmtpSender>();
                        if (smtpSender == null)
                        {
                            _logger.LogCritical("Cannot GetService<SmtpSender>()");
                            // As above, this break ends the whole loop, not just this pass.
                            break;
                        }

                        await SendNotifyAsync(smtpSender, newsNotifications, ct);
                    }
                }
                }
                catch (Exception ex) when (!ct.IsCancellationRequested)
                {
                    _logger.LogError(ex, "ExecuteAsync iteration");
                }
                
                // Waits at most 60 seconds, or until the event or shutdown; the cancellation is
                // swallowed so the while condition decides whether to continue.
                using (var ctsTime = new CancellationTokenSource(60 * 1000))
                using (var ctsLinked = CancellationTokenSource.CreateLinkedTokenSource(ctsTime.Token, ct))
                {
                    var tkn = ctsLinked.Token;
                    try
                    {
                        await _event.WaitAsync(tkn);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                }
            }
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogCritical(ex, "ExecuteAsync");
        }
        finally
        {
            _controlledHosts.OnConnected -= OnConnected;
            _logger.LogTrace("ExecuteAsync end");
        }
    }

    /// <summary>
    /// Sends the notifications one by one and saves each outcome on its notification. A missing
    /// news item is only logged and its notification is left unsaved. A Cancelled result stops the
    /// remaining notifications without saving anything for the current one.
    /// </summary>
    private async Task SendNotifyAsync(SmtpSender smtpSender, NewsNotification[] newsNotifications, CancellationToken ct)
    {
        foreach (var notification in newsNotifications)
        {
            var news = await _dbStorage.GetNewsAsync(notification.NewsId, ct);
            if (news == null)
            {
                _logger.LogWarning("No news with id {NewsId}", notification.NewsId);
                continue;
            }

            // The subject falls back to the news type name when the title is null.
            var subject = news.Title ?? news.NewsType.ToString();
            var msgBody = CreateMsgBody(news);
            var toNotify = await _dbStorage.GetToNotifyAsync(notification.ToNotifyId, ct);
            // A missing or disabled recipient is saved as fatal without trying to send.
            if (toNotify == null || !toNotify.Enabled)
            {
                await notification.SaveFatalAsync(_dbStorage, "No one to notify.", ct);
                continue;
            }
            
            var sendResult = await smtpSender.SendAsync(toNotify.EmailAddress, MessagePriority.Urgent, subject, msgBody, ct);
            // TempError is saved through SaveErrorAsync. FatalError, Disabled and a missing
            // recipient all go through SaveFatalAsync.
            switch (sendResult.Result)
            {
                case SmtpSender.SendResultEnum.Ok:
                    await notification.SaveOkAsync(_dbStorage, sendResult.MessageId, ct);
                    break;
                case SmtpSender.SendResultEnum.TempError:
                    await notification.SaveErrorAsync(_dbStorage, sendResult.Error, ct);
                    break;
                case SmtpSender.SendResultEnum.FatalError:
                    await notification.SaveFatalAsync(_dbStorage, sendResult.Error, ct);
                    break;
                case SmtpSender.SendResultEnum.Disabled:
                    await notification.SaveFatalAsync(_dbStorage, "SMTP send disabled", ct);
                    break;
                case SmtpSender.SendResultEnum.Cancelled:
                    return;
                default:
                    // The exception leaves this method and is logged by the loop's per-pass
                    // handler, so later notifications wait for the next pass.
                    throw new ArgumentOutOfRangeException();
            }
        }
    }

    /// <summary>
    /// Wraps the news HTML as the message body; no plain-text part is added.
    /// </summary>
    private MimeEntity CreateMsgBody(CentralNews news)
    {
        var b = new BodyBuilder
        {
            HtmlBody = news.Body
        };
        return b.ToMessageBody();
    }

    /// <summary>
    /// Applies every pending sync record for the host's ClientName and saves each record right
    /// after its call. Returns true when all records were handled, and false on cancellation or any
    /// exception, which is logged. Records handled before a failure stay saved.
    /// </summary>
    private async Task<bool> UploadNewsAsync(Host host, GuardApiNews guardApiNews, CancellationToken ct)
    {
        try
        {
            LastStartUtc = DateTime.UtcNow;
            var toSync = await _dbStorage.GetNewsToSyncAsync(host.ClientName, ct);
            foreach (var syncData in toSync)
            {
                var news = await _dbStorage.GetNewsAsync(syncData.NewsId, ct);
                if (news == null)
                {
                    _logger.LogError("Cannot get news {NewsId} to sync to {HostId}", syncData.NewsId, syncData.ClientName);
                    continue;
                }
                
                // Stamped before the call so a failed attempt still shows when it ran. For Ignore
                // records the stamp is never saved, because continue skips UpdateNewsSyncAsync.
                syncData.LastSyncUtc = DateTime.UtcNow;
                bool result;
                switch (syncData.SyncMode)
                {
                    case NewsSyncModeEnum.Ignore:
                        continue;
                    
                    case NewsSyncModeEnum.Publish:
                        result = await guardApiNews.PublishAsync(host.Id, news, ct);
                        break;
                    
                    case NewsSyncModeEnum.Withdraw:
                        result = await guardApiNews.WithdrawAsync(host.Id, news, ct);
                        break;
                    
                    default:
                        // Caught by the general handler below, which logs it and returns false, so
                        // the remaining records wait for the next pass.
                        throw new ArgumentOutOfRangeException();
                }

                if (result)
                {
                    syncData.SuccessSyncUtc = DateTime.UtcNow;
                    syncData.Error = null;
                    // A successful withdraw switches the record to Ignore so it is not withdrawn
                    // again; Publish records keep their mode.
                    if (syncData.SyncMode == NewsSyncModeEnum.Withdraw) syncData.SyncMode = NewsSyncModeEnum.Ignore;
                }
                else
                {
                    _logger.LogError("Cannot upload news {NewsId} to host {HostId}: {Error}", syncData.NewsId, syncData.ClientName, guardApiNews.LastError);
                    // The error text is copied from GuardApiNews.LastError and cleared again after
                    // a later success.
                    syncData.Error = guardApiNews.LastError;
                }
                
                await _dbStorage.UpdateNewsSyncAsync(syncData, ct);
            }
            LastFinishUtc = DateTime.UtcNow;
            return true;
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Cannot upload news to host {HostId}", host.Id);
        }

        return false;
    }

    /// <summary>
    /// The host id is ignored; any connection triggers a full pass.
    /// </summary>
    private Task OnConnected(string hostId)
    {
        _event.Set();
        return Task.CompletedTask;
    }

    /// <summary>
    /// Lets other code ask for an early pass, with the same effect as a host connecting.
    /// </summary>
    public void ExternalSignal()
    {
        _event.Set();
    }
}
