/*
 * Runs as a hosted service and refreshes each stored token set whose refresh time has passed. A
 * one-shot timer fires 15 s after start. The callback disarms it, runs one pass and re-arms it
 * only after that pass ends, so one pass finishes before the next is scheduled. Each refresh holds
 * the set's RefreshLock, the same lock GetUserTokenProviderAsync takes.
 */
namespace EVDEFEN.Control.Tokens;

public class TokenRefresher(AuthServerAccess authServerAccess, IServerSideTokenStore serverSideTokenStore) : IHostedService, IAsyncDisposable {
    private readonly CancellationTokenSource _stoppingCts = new();
    private Timer? _timer;
    private Task? _executingTask;

    public Task StartAsync(CancellationToken cancellationToken) {
        if (_timer == null) _timer = new(ExecuteTask, null, TimeSpan.FromSeconds(15), Timeout.InfiniteTimeSpan);
        else {
            _timer.Change(TimeSpan.FromSeconds(15), Timeout.InfiniteTimeSpan);
        }

        return Task.CompletedTask;
    }

    private void ExecuteTask(object? state) {
        _timer?.Change(Timeout.Infinite, 0);
        _executingTask = ExecuteTaskAsync(_stoppingCts.Token);
    }

    private async Task ExecuteTaskAsync(CancellationToken stoppingToken) {
        try {
            await DoWorkAsync(stoppingToken);
        } catch (Exception) when (!stoppingToken.IsCancellationRequested) {
            // A failed pass is retried on the next tick.
        }
        // Re-arming is skipped if DoWorkAsync throws once stopping has been requested, which ends
        // polling.
        _timer!.Change(TimeSpan.FromSeconds(15), Timeout.InfiniteTimeSpan);
    }

    private async Task DoWorkAsync(CancellationToken stoppingToken) {
        var tokens = serverSideTokenStore.GetTokensToRefresh();
        foreach (var token in tokens) {
            await token.RefreshLock.WaitAsync(stoppingToken).ConfigureAwait(false);
            try {
                // The result is ignored; a failed refresh leaves RefreshTime in the past, so the
                // set is tried again on the next pass.
                await authServerAccess.RefreshAccessToken(token).ConfigureAwait(false);
            } finally {
                token.RefreshLock.Release();
            }
        }
    }

    public async Task StopAsync(CancellationToken cancellationToken) {
        _timer?.Change(Timeout.Infinite, 0);

        if (_executingTask == null) {
            return;
        }

        try {
            _stoppingCts.Cancel();
        } finally {
            // Waits for the running pass to finish or for the host's stop token to fire, whichever
            // comes first.
            await Task.WhenAny(_executingTask, Task.Delay(Timeout.Infinite, cancellationToken));
        }
    }

    public async ValueTask DisposeAsync() {
        _stoppingCts.Cancel();
        await (_timer?.DisposeAsync() ?? default);
        _timer = null;
    }
}
