/*
 * Hosted service that refreshes cached tokens past their RefreshTime. It uses a one-shot timer,
 * about 15 s after start and then 15 s after each pass ends. Because the timer is re-armed only
 * when a pass finishes, passes never overlap. StopAsync disarms the timer, cancels the running
 * pass and waits for it.
 */
using Microsoft.Extensions.Hosting;

namespace EVDEFEN.Travel.TravelportJsonAir.OAuth;

public class TPTokenRefresher : IHostedService, IAsyncDisposable
{
    private readonly TPAuthServerAccess _authServerAccess;
    private readonly TPServerSideTokenStore _serverSideTokenStore;

    private Timer? _timer;
    private Task? _executingTask;
    private readonly CancellationTokenSource _stoppingCts = new();

    public TPTokenRefresher(TPAuthServerAccess authServerAccess, TPServerSideTokenStore serverSideTokenStore)
    {
        _authServerAccess = authServerAccess;
        _serverSideTokenStore = serverSideTokenStore;
    }

    /// <summary>
    /// Due time 15 s with an infinite period, so the timer fires once. A restart re-arms the
    /// existing timer instead of creating a second one.
    /// </summary>
    public Task StartAsync(CancellationToken cancellationToken)
    {
        {
            if (_timer == null)
                _timer = new Timer(ExecuteTask, null, TimeSpan.FromSeconds(15), Timeout.InfiniteTimeSpan);
            else
            {
                _timer.Change(TimeSpan.FromSeconds(15), Timeout.InfiniteTimeSpan);
            }
        }
        return Task.CompletedTask;
    }

    private void ExecuteTask(object? state)
    {
        // Disarms the timer for the length of the pass.
        _timer?.Change(-1, 0);
        // Kept so StopAsync can wait for the pass in progress.
        _executingTask = ExecuteTaskAsync(_stoppingCts.Token);
    }

    private async Task ExecuteTaskAsync(CancellationToken stoppingToken)
    {
        try
        {
            await DoWorkAsync(stoppingToken);
        }
        catch (OperationCanceledException) when (stoppingToken.IsCancellationRequested)
        {
            // Stopping: the timer stays disarmed, as StopAsync left it.
            return;
        }
        catch (Exception ex)
        {
            // A failed pass is logged and retried on the next tick.
            Serilog.Log.Error(ex, "TPTokenRefresher pass failed");
        }
        // Re-armed after both successful and failed passes, but not after a stop.
        _timer?.Change(TimeSpan.FromSeconds(15), Timeout.InfiniteTimeSpan);
    }

    private async Task DoWorkAsync(CancellationToken stoppingToken)
    {
        var tokens = _serverSideTokenStore.GetTokensToRefresh();
        foreach (var token in tokens)
        {
            // This is the same lock GetUserTokenProviderAsync takes, so a request-time refresh and
            // this refresh never run together on one provider. Only the wait observes the stopping
            // token.
            await token.RefreshLock.WaitAsync(stoppingToken).ConfigureAwait(false);
            try
            {
                // The result is ignored. A failed refresh leaves RefreshTime in the past, so the
                // provider is picked up again next pass. An exception ends the rest of this pass.
                await _authServerAccess.RefreshAccessToken(token).ConfigureAwait(false);
            }
            finally
            {
                token.RefreshLock.Release();
            }
        }
    }

    /// <summary>
    /// Waits for the current pass or until the host's token fires, whichever comes first.
    /// </summary>
    public async Task StopAsync(CancellationToken cancellationToken)
    {
        _timer?.Change(-1, 0);

        if (_executingTask == null)
        {
            return;
        }

        try
        {
            _stoppingCts.Cancel();
        }
        finally
        {
            await Task.WhenAny(_executingTask, Task.Delay(Timeout.Infinite, cancellationToken));
        }
    }

    /// <summary>
    /// Cancels any pass and disposes the timer, without waiting for the executing task.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        _stoppingCts.Cancel();

        var timer = _timer;
        if (timer != null)
        {
            await timer.DisposeAsync();
        }
        _timer = null;
    }
}
