/*
 * Keeps a registry of owners keyed by token in a concurrent dictionary, saves it through a
 * DiskStorage<Owner> and sweeps it on a timer. A client registers to get a token, then keeps it
 * alive with Alive or AliveAsync. It can switch between online and offline with OnlineAsync and
 * OfflineAsync, where the number of offline slots is limited under an async lock. Finally it
 * unregisters, and most of these changes ask the base class for a delayed save. The timer sweep
 * removes unregistered and dead owners, logs owners that fail the liveness check, and pings owners
 * whose deadline is close. Restore builds a fresh dictionary from disk and swaps it in while the
 * sweep is paused.
 */
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using Nito.AsyncEx;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Diagnostics.Metrics;
using System.Threading.Channels;
using MivoNix.Common;
using MivoNix.Common.Exceptions;
using MivoNix.Grpc.Proto;
using MivoNix.Options;
using MivoNix.StatData;
using BelbeRix;

namespace MivoNix.Owners;

/// <summary>
/// The persistence hooks OnStore, OnStoreAsync, OnRestoreAsync and OnShutdownAsync are overrides of
/// StoredItemsBase. The public registry operations throw ServiceDisabledException once the service
/// is stopped.
/// </summary>
public class OwnerService : StoredItemsBase
{
    private readonly DiskStorage<Owner> _diskStorage;
    /// <summary>
    /// One-shot style timer: each callback disarms it first and re-arms it after the sweep, so two
    /// sweeps never run at the same time.
    /// </summary>
    private readonly Timer _checkOwnersTimer;
    private readonly ObservableGauge<int> _ownerCreatedGauge;
    private readonly ObservableGauge<int> _ownerOfflineGauge;

    /// <summary>
    /// Replaced as a whole by OptionsListener, so code that reads it several times may see two
    /// different snapshots if options change in between.
    /// </summary>
    private MivoNix.Options.OwnersOptions _options;
    private readonly IDisposable _optionsChangesHandler;

    private readonly ILogger<Owner> _ownerLogger;

    /// <summary>
    /// Volatile because OnRestoreAsync replaces the whole dictionary instead of clearing it; any
    /// method that already holds the old reference keeps working on the old map.
    /// </summary>
    private volatile ConcurrentDictionary<string, Owner> _ownerStorage = new();
    /// <summary>
    /// Serializes the count-then-reserve steps of OfflineAsync and ReserveOfflineAsync, so two
    /// callers cannot both take the last offline slot.
    /// </summary>
    private readonly AsyncLock _storageLock = new();
    /// <summary>
    /// Set only while OnRestoreAsync runs; the sweep loop checks it and stops early so it does not
    /// act on the map that is about to be replaced.
    /// </summary>
    private volatile bool _restoring;

    public OwnerService(
        IOptionsMonitor<MivoNix.Options.OwnersOptions> ownersOptionsMonitor,
        IOptionsMonitor<DiskOptions> diskOptionsMonitor,
        ILoggerFactory loggerFactory,
        IHostApplicationLifetime hostApplicationLifetime) : base(loggerFactory.CreateLogger<OwnerService>())
    {
        // Shared by every Owner the service creates or restores, so owner-level log lines use one
        // category.
        _ownerLogger = loggerFactory.CreateLogger<Owner>();
        _options = ownersOptionsMonitor.CurrentValue;
        _logger?.LogDebug("Options loaded:\n{Options}",
            _options.ObjectToJson(JsonHelper.ShowSettings));

        _optionsChangesHandler = ownersOptionsMonitor.OnChange(OptionsListener);

        // Read once here; a later options change updates _options but not this delay.
        SaveDelayMilliseconds = _options.SaveDelayMilliseconds;

        // The first argument is the storage name; DiskOptions decides where the data goes and in
        // which format.
        _diskStorage = new DiskStorage<Owner>(
            "Owners",
            diskOptionsMonitor,
            _logger);

        Meter meter = CoreStats.Default;
        // Both gauges are evaluated lazily when metrics are collected, so they always read the
        // current dictionary, including the one swapped in by a restore.
        _ownerCreatedGauge = meter.CreateObservableGauge("owners.count", () => _ownerStorage.Count, null, "Number of registered owners");
        // Scans every owner on each collection, so its cost grows with the registry size.
        _ownerOfflineGauge = meter.CreateObservableGauge("owners.offline.count", () => _ownerStorage.Values.Count(x => x.State == OwnerStateEnum.Offline), null, "Number of owners in offline");

        // Both the first delay and the period are CheckPeriodSeconds converted to milliseconds;
        // for example, 15 seconds gives 15000 ms.
        _checkOwnersTimer = new Timer(TimerCallback, state: null, _options.CheckPeriodSeconds * 1000, _options.CheckPeriodSeconds * 1000);
    }

    /// <summary>
    /// The liveness window is never shorter than two check periods. With CheckPeriodSeconds 30 and
    /// ConfirmAliveDeadlineSeconds 45 this gives max(60, 45) = 60; with a deadline of 90 it gives
    /// 90.
    /// </summary>
    public int ConfirmAliveSeconds =>
        Math.Max(_options.CheckPeriodSeconds * 2, _options.ConfirmAliveDeadlineSeconds);

    /// <summary>
    /// Called by the options monitor on every reload; the new period and limits take effect the
    /// next time they are read, such as when the timer is re-armed.
    /// </summary>
    private void OptionsListener(MivoNix.Options.OwnersOptions obj)
    {
        Interlocked.Exchange(ref _options, obj);
        _logger?.LogDebug("Options updated:\n{Options}",
            _options.ObjectToJson(JsonHelper.ShowSettings));
    }

    /// <summary>
    /// Pauses the sweep, loads owners from disk into a new dictionary, extends their confirmation
    /// deadlines, and swaps the dictionary in atomically; the finally block resumes the sweep even
    /// when loading throws.
    /// </summary>
    protected override async Task OnRestoreAsync()
    {
        _restoring = true;
        // Passing -1 (Timeout.Infinite) for both due time and period disarms the timer.
        _checkOwnersTimer.Change(-1, -1);
        try
        {
            var owners = await _diskStorage
                .RestoreAsync()
                .ConfigureAwait(false);
            var ownerStorage = new ConcurrentDictionary<string, Owner>();

            var confirmAliveSeconds = ConfirmAliveSeconds;
            // Grace period for restored owners, clamped to the range 120..300 seconds.
            // ConfirmAliveSeconds 60 gives max(120, 120) = 120; 100 gives 200; 200 gives 400,
            // capped to 300.
            var addSeconds = Math.Min(300, Math.Max(120, confirmAliveSeconds * 2));
            var nextConfirm = DateTimeOffset.UtcNow.AddSeconds(addSeconds);

            _logger?.LogDebug("OnRestoreAsync: Extend NextConfirm at least till {NextConfirm:u}. ConfirmAliveSeconds:{ConfirmAliveSeconds}", nextConfirm, confirmAliveSeconds);
            foreach (var owner in owners)
            {
                // On a duplicate token the first owner read wins; the later one is logged and
                // skipped, and it does not get AfterRestore.
                if (!ownerStorage.TryAdd(owner.Token, owner))
                {
                    ownerStorage.TryGetValue(owner.Token, out var exists);
                    _logger?.LogWarning("Cannot restore {Owner}. Duplicate with {Owner2} ?", owner.ToString(), exists?.ToString());
                    exists = null;
                    continue;
                }

                // AfterRestore receives the shared logger, the grace deadline and the window; a
                // false result only produces a debug line, and the owner stays in the registry.
                if (!owner.AfterRestore(_ownerLogger, nextConfirm, confirmAliveSeconds))
                {
                    _logger?.LogDebug("NextConfirm not extended for {Owner} [{OwnerState}]. NextConfirm is {NextConfirm:u}", owner.ToString(), owner.State, owner.NextConfirm);
                }
            }

            // Publishes the rebuilt map only after every owner has been processed, so readers
            // never see a half-filled registry.
            Interlocked.Exchange(ref _ownerStorage, ownerStorage);

            _logger?.LogDebug("State restored");
        }
        finally
        {
            _restoring = false;
            // Re-arms with the options current at this moment, which may differ from those read
            // when the restore started.
            _checkOwnersTimer.Change(_options.CheckPeriodSeconds * 1000, _options.CheckPeriodSeconds * 1000);
        }
    }

    internal protected override Task OnShutdownAsync()
    {
        // Only stops the sweep; the registry and its contents stay in memory.
        _checkOwnersTimer.Change(-1, -1);
        return Task.CompletedTask;
    }

    protected override void OnStore()
    {
        // Saves a snapshot array of the values, so later changes to the dictionary do not affect
        // the data being written.
        _diskStorage.Store(_ownerStorage.Values.ToArray());
        _logger?.LogTrace("State stored");
    }
    protected override async Task OnStoreAsync()
    {
        await _diskStorage
            .StoreAsync(_ownerStorage.Values.ToArray())
            .ConfigureAwait(false);
        _logger?.LogTrace("State stored");
    }

    /// <summary>
    /// Raised by UnregisterAsync and by the sweep when it removes a dead owner; the sweep does not
    /// raise it again for owners that were already unregistered.
    /// </summary>
    public event OwnerEventDelegate? OwnerRemoved;
    public event OwnerEventDelegate? OwnerOffline;
    public event OwnerEventDelegate? OwnerOnline;

    /// <summary>
    /// Async void because it is a Timer callback. The timer is disarmed first so a slow sweep
    /// cannot overlap the next tick, and it is re-armed only after the sweep finishes.
    /// </summary>
    private async void TimerCallback(object? state)
    {
        _checkOwnersTimer.Change(-1, -1);

        // When this returns early the timer stays disarmed; OnRestoreAsync is the one that arms it
        // again.
        if (_disposed || _stopped)
            return;

        await CleanupOwnerStorageAsync(_ownerStorage)
            .ConfigureAwait(false);

        try
        {
            // If Dispose ran during the sweep, Change throws ObjectDisposedException, which is
            // ignored so the callback ends quietly.
            _checkOwnersTimer.Change(_options.CheckPeriodSeconds * 1000, _options.CheckPeriodSeconds * 1000);
        }
        catch (ObjectDisposedException)
        {
        }
    }

    /// <summary>
    /// Walks a snapshot array so removals made during the pass do not disturb the loop. Each owner
    /// is handled on its own: an exception is logged and the loop moves on to the next owner.
    /// </summary>
    private async Task CleanupOwnerStorageAsync(ConcurrentDictionary<string, Owner> ownerStorage)
    {
        var sw = Stopwatch.StartNew();
        foreach (var owner in ownerStorage.Values.ToArray())
        {
            // Checked before each owner, so shutdown or a restore started mid-pass stops the sweep
            // at the next owner.
            if (_disposed || _stopped || _restoring)
                return;
            try
            {
                switch (owner.State)
                {
                    case OwnerStateEnum.Unregistered:
                        // OwnerRemoved was already raised by UnregisterAsync.
                        await RemoveOwnerAsync(owner.Token, raiseRemoved: false)
                            .ConfigureAwait(false);
                        _logger?.LogTrace("The owner {Owner} has been deleted because it is already unregistered", owner.ToString());
                        break;
                    case OwnerStateEnum.Dead:
                        await RemoveOwnerAsync(owner.Token)
                            .ConfigureAwait(false);
                        _logger?.LogTrace("The owner {Owner} has been deleted because it is marked as dead", owner.ToString());
                        break;
                    default:
                        // For an owner that fails InternalCheckAlive, only a warning is logged; it
                        // is not removed here.
                        if (!owner.InternalCheckAlive())
                        {
                            _logger?.LogWarning("The owner {OwnerSign} is {OwnerState}. Confirmation deadline: {NextConfirm} Last confirm: {LastAlive:u}", owner.ToString(), owner.State, owner.NextConfirm, owner.LastConfirm);
                            break;
                        }
                        // Pings when less than half of the liveness window remains, including a
                        // deadline already passed. With ConfirmAliveSeconds 60, an owner whose
                        // NextConfirm is 25 seconds away gets a ping, and one 40 seconds away does
                        // not.
                        if (owner.NextConfirm
                                .Subtract(DateTimeOffset.UtcNow)
                                .TotalSeconds < ConfirmAliveSeconds * 0.5)
                        {
                            owner.SendControlMessage(CORE_REQUEST.Ping, "Ping");
                            _logger?.LogTrace("Ping request to owner {Owner}", owner.ToString());
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                _logger?.LogError(e, "CleanupOwnerStorageAsync failed on owner {Owner}", owner);
            }
        }
        sw.Stop();

        // Pattern cases are checked in order, so a 75-second pass logs Critical, a 12-second pass
        // logs Warning, and anything up to 10 seconds logs only Trace.
        switch (sw.Elapsed.TotalSeconds)
        {
            case > 60:
                _logger?.LogCritical("Owners storage cleared in {ClearingTime}", sw.Elapsed);
                break;
            case > 10:
                _logger?.LogWarning("Owners storage cleared in {ClearingTime}", sw.Elapsed);
                break;
            default:
                _logger?.LogTrace("Owners storage cleared");
                break;
        }
    }

    /// <summary>
    /// Регистрация нового владельца
    /// </summary>
    /// <param name="card">Резюме владельца</param>
    /// <returns>Токен владельца</returns>
    /// <exception cref="ArgumentException">
    /// 'card.Machine' не задано<br/>
    /// 'card.ProcessName' не задано
    /// </exception>
    /// <exception cref="ServiceDisabledException">
    /// Служба отключена
    /// </exception>
    public Task<string> RegisterAsync(OwnerCard card)
    {
        // The checks run in order: stopped service first, then Machine, then ProcessName, so an
        // empty Machine is reported even when ProcessName is also empty.
        if (_stopped)
            throw new ServiceDisabledException("Owner", "Shutdown in process");
        if(string.IsNullOrEmpty(card.Machine))
            throw new ArgumentException("Value cannot be null or empty strings", nameof(card.Machine));
        if(string.IsNullOrEmpty(card.ProcessName))
            throw new ArgumentException("Value cannot be null or empty strings", nameof(card.ProcessName));

        // The token is read from the new Owner and not taken from the card; the liveness window is
        // fixed at the value current at registration.
        var owner = new Owner(
            card.Machine,
            card.ProcessId,
            card.ProcessName,
            card.OwnerId,
            card.OwnerType,
            card.OwnerAlias,
            ConfirmAliveSeconds,
            _ownerLogger);

        // TryAdd fails only if another owner already holds the same token, which is reported as
        // DuplicateOwnerTokenException.
        if (_ownerStorage.TryAdd(owner.Token, owner))
        {
            DelayedSave();
            _logger?.LogTrace("Registered owner {Owner}", owner.ToString());
            // Completes synchronously; the Task return type only fits an asynchronous API shape.
            return Task.FromResult(owner.Token);
        }

        throw new DuplicateOwnerTokenException();
    }

    /// <summary>
    /// Подтвержение живости владельца
    /// </summary>
    /// <param name="ownerToken">Токен владельца</param>
    /// <returns>Следующий срок подтверждения</returns>
    /// <exception cref="ServiceDisabledException">
    /// Служба отключена
    /// </exception>
    /// <exception cref="UnknownTokenException">
    /// Указанный токен неизвестен системе
    /// </exception>
    /// <exception cref="InappropriateOwnerStateException">
    /// У владельца с сообщенным токеном не корректное состояние для подтверждения
    /// </exception>
    public DateTimeOffset Alive(string ownerToken)
    {
        if (_stopped)
            throw new ServiceDisabledException("Owner", "Shutdown in process");
        if (!_ownerStorage.TryGetValue(ownerToken, out var owner))
        {
            _logger?.LogDebug("Owner token {OwnerToken} not registered in the system", ownerToken);
            throw new UnknownTokenException("Owner",
                $"Cannot confirm liveness for owner '{ownerToken}'. The owner was not found in the registry. The owner may have been deregistered or the identifier is invalid.", ownerToken);
        }

        // An offline owner gets its current deadline back without being confirmed or saved, so
        // offline keepalives do not push the deadline forward.
        if (owner.State == OwnerStateEnum.Offline)
            return owner.NextConfirm;

        // Every state other than Online and Offline, such as Unregistered or Dead, is refused.
        if (owner.State != OwnerStateEnum.Online)
        {
            _logger?.LogDebug("Owner {Owner} has inappropriate owner state {OwnerState}", owner.ToString(), owner.State);
            throw new InappropriateOwnerStateException(ownerToken, "Alive confirmation prohibited", owner.State);
        }

        // Passing null to ConfirmOnline is the plain keepalive; OnlineAsync passes a boolean that
        // decides what happens to the offline reservation.
        owner.ConfirmOnline(null);
        DelayedSave();
        _logger?.LogTrace("Owner {Owner} is alive", owner.ToString());
        return owner.NextConfirm;
    }

    /// <summary>
    /// Подтвержение живости владельца
    /// </summary>
    /// <param name="ownerToken">Токен владельца</param>
    /// <returns>Следующий срок подтверждения</returns>
    /// <exception cref="ServiceDisabledException">
    /// Служба отключена
    /// </exception>
    /// <exception cref="UnknownTokenException">
    /// Указанный токен неизвестен системе
    /// </exception>
    /// <exception cref="InappropriateOwnerStateException">
    /// У владельца с сообщенным токеном не корректное состояние для подтверждения
    /// </exception>
    public Task<DateTimeOffset> AliveAsync(string ownerToken)
    {
        // Same rules and results as Alive, returned as a completed task.
        if (_stopped)
            throw new ServiceDisabledException("Owner", "Shutdown in process");
        if (!_ownerStorage.TryGetValue(ownerToken, out var owner))
        {
            _logger?.LogDebug("Owner token {OwnerToken} not registered in the system", ownerToken);
            throw new UnknownTokenException("Owner",
                $"Cannot confirm liveness for owner '{ownerToken}'. The owner was not found in the registry. The owner may have been deregistered or the identifier is invalid.", ownerToken);
        }

        // Offline owners are answered with their deadline unchanged, as in Alive.
        if (owner.State == OwnerStateEnum.Offline)
        {
            return Task.FromResult(owner.NextConfirm);
        }

        if (owner.State != OwnerStateEnum.Online)
        {
            _logger?.LogDebug("Owner with token {Owner} has inappropriate owner state {OwnerState}", owner.ToString(), owner.State);
            throw new InappropriateOwnerStateException(ownerToken, "Alive confirmation prohibited", owner.State);
        }

        owner.ConfirmOnline(null);
        DelayedSave();
        _logger?.LogTrace("Owner {Owner} is alive", owner.ToString());
        return Task.FromResult(owner.NextConfirm);
    }

    /// <summary>
    /// Перевод владельца в режим онлайн
    /// </summary>
    /// <param name="card">Резюме владельца</param>
    /// <param name="ownerToken">Токен владельца</param>
    /// <param name="keepOfflineRegistration">
    /// Сохранить или снять резервацию владельца как офлайн владельца
    /// <para><see langword="true "/>- сохранить резервацию владельца как офлайн-владельца и сделать владельца онлайн</para>
    /// <para><see langword="false"/>- снять резервацию владельца как офлайн-владельца и сделать владельца онлайн</para>
    /// </param>
    /// <returns>Следующий срок подтверждения</returns>
    /// <exception cref="ServiceDisabledException">
    /// Сервис службы отключен
    /// </exception>
    /// <exception cref="ArgumentException">
    /// Попытка изменить тип владельца
    /// </exception>
    /// <exception cref="UnknownTokenException">
    /// Указанный токен неизвестен системе
    /// </exception>
    /// <exception cref="InappropriateOwnerStateException">
    /// У владельца с сообщенным токеном не корректное состояние для перевода в режим онлайн
    /// </exception>
    public async Task<DateTimeOffset> OnlineAsync(OwnerCard card, string ownerToken, bool keepOfflineRegistration)
    {
        if (_stopped)
            throw new ServiceDisabledException("Owner", "Shutdown in process");
        if (!_ownerStorage.TryGetValue(ownerToken, out var owner))
            throw new UnknownTokenException("Owner",
                $"Cannot bring owner '{ownerToken}' online. Owner is no longer registered (invalid token, exceeded offline limit, or logged out).",
                ownerToken);

        // The owner type cannot change across an offline period, while machine, process and alias
        // may come from the new card.
        if (owner.OwnerType != card.OwnerType)
            throw new ArgumentException("Owner type must be same as before.", nameof(card.OwnerType));

        // Only an owner that is Offline at this point may come back online.
        if (owner.State != OwnerStateEnum.Offline)
            throw new InappropriateOwnerStateException(
                ownerToken,
                "Returning to online mode is prohibited",
                owner.State);

        // Confirms on the existing instance first, so the state and reservation copied into the
        // replacement reflect keepOfflineRegistration.
        owner.ConfirmOnline(keepOfflineRegistration);

        // The replacement keeps token, registration time, deadline, state and reservation from the
        // old instance, and takes the descriptive fields from the new card.
        var newOwner = new Owner(
            ownerToken, owner.Registered, owner.NextConfirm, owner.State,
            card.Machine, card.ProcessId, card.ProcessName, card.OwnerId, card.OwnerType, card.OwnerAlias,
            owner.OfflineReserved
        );
        var confirmAliveSeconds = ConfirmAliveSeconds;
        // Same 120..300 second grace as on restore: for example, ConfirmAliveSeconds 45 gives
        // max(120, 90) = 120 seconds.
        var addSeconds = Math.Min(300, Math.Max(120, confirmAliveSeconds * 2));
        var nextConfirm = DateTimeOffset.UtcNow.AddSeconds(addSeconds);
        newOwner.AfterRestore(_ownerLogger, nextConfirm, confirmAliveSeconds);

        // Compare-and-swap against the exact instance read above; if another call removed or
        // replaced the entry in the meantime, the swap fails and OwnerRemovedException is thrown.
        if (_ownerStorage.TryUpdate(owner.Token, newOwner, owner))
        {
            // Handlers are awaited before the save request, so an exception in a handler leaves
            // the swap done but no save requested.
            if (OwnerOnline != null)
                await OwnerOnline.Invoke(newOwner).ConfigureAwait(false);

            DelayedSave();
            _logger?.LogDebug("Owner {Owner} switched online", owner.ToString());
            return owner.NextConfirm;
        }

        throw new OwnerRemovedException(ownerToken, owner.State);
    }

    /// <summary>
    /// Отмена регистрации владельца
    /// </summary>
    /// <param name="ownerToken">Токен владельца</param>
    /// <exception cref="ServiceDisabledException">
    /// Сервис службы отключен
    /// </exception>
    /// <exception cref="UnknownTokenException">
    /// Указанный токен неизвестен системе
    /// </exception>
    /// <exception cref="InappropriateOwnerStateException">
    /// Владелец в сообщенным токеном хранится в системе с не корректным состоянием для отмены регистрации
    /// </exception>
    public async Task UnregisterAsync(string ownerToken)
    {
        if (_stopped)
            throw new ServiceDisabledException("Owner", "Shutdown in process");

        if(!_ownerStorage.TryGetValue(ownerToken, out var owner))
            throw new UnknownTokenException("Owner", $"Cannot unregister owner with token '{ownerToken}'. Owner is not found or already logged out.", ownerToken);

        // Only marks the owner; the next timer pass removes it without raising OwnerRemoved
        // again.
        if (owner.Unregister())
        {
            _logger?.LogTrace("Owner {Owner} unregistered", owner.ToString());

            // Raised at once, before the sweep removes the entry.
            if (OwnerRemoved != null)
                await OwnerRemoved.Invoke(owner).ConfigureAwait(false);

            return;
        }
        // Reached when Unregister reports failure, which then reports the owner's current state.
        throw new InappropriateOwnerStateException(ownerToken, "Owner unregistration failure", owner.State);
    }

    /// <summary>
    /// Перевод владельца в офлайн-режим
    /// </summary>
    /// <param name="ownerToken">Токен владельца</param>
    /// <param name="offlineDeadline">Желаемый срок, до которого владелец сможет оставаться в офлайн-режиме без подтверждений</param>
    /// <returns>Дата и время, после которого владелец будет считаться умершим</returns>
    /// <exception cref="ServiceDisabledException">
    /// Сервис службы отключен или запрещено использование офлайн-режима
    /// </exception>
    /// <exception cref="UnknownTokenException">
    /// Указанный токен неизвестен системе
    /// </exception>
    /// <exception cref="ArgumentException">
    /// Желаемый срок подтверждения оффлайн-режима раньше текущего времени
    /// </exception>
    /// <exception cref="InappropriateOwnerStateException">
    /// Невозможно перевести владельца с сообщенным токеном в офлайн
    /// </exception>
    public async Task<DateTimeOffset> OfflineAsync(string ownerToken, DateTimeOffset offlineDeadline, CancellationToken ct = default)
    {
        if (_stopped)
            throw new ServiceDisabledException("Owner", "Shutdown in process");
        if (!_ownerStorage.TryGetValue(ownerToken, out var owner))
            throw new UnknownTokenException("Owner",
                $"Cannot set owner with token '{ownerToken}' to offline. Owner is not found or no longer active in the system.", ownerToken);

        // The deadline is checked before the offline limit, so a past deadline gives
        // ArgumentException even when offline mode is disabled.
        if (offlineDeadline <= DateTimeOffset.UtcNow)
            throw new ArgumentException("Deadline must be in future.", nameof(offlineDeadline));
        if (_options.MaxOfflineCount <= 0)
            throw new ServiceDisabledException("Offline",
                "Use of offline mode is prohibited (OwnerOptions.MaxOfflineCount<=0)");

        // Clamps the deadline to MaxOfflineTime from now: with an 8-hour limit, a request for 24
        // hours ahead becomes now + 8 hours.
        if (offlineDeadline.Subtract(DateTimeOffset.UtcNow) > _options.MaxOfflineTime)
            offlineDeadline = DateTimeOffset.UtcNow.Add(_options.MaxOfflineTime);

        // The cancellation token applies only to waiting for the lock; once inside, the switch is
        // not cancelled.
        using (await _storageLock.LockAsync(ct))
        {
            // An owner that already holds a reservation skips the count; its slot was taken by
            // ReserveOfflineAsync.
            if (!owner.OfflineReserved)
            {
                // Counts owners that are offline or hold a reservation. With MaxOfflineCount 3 and
                // three such owners, the request is refused.
                var inOffline = _ownerStorage
                    .Where(x => x.Value.State == OwnerStateEnum.Offline || x.Value.OfflineReserved)
                    .ToArray();
                if (inOffline.Length >= _options.MaxOfflineCount)
                {
                    _logger?.LogInformation(
                        "Offline mode reservation was denied because the maximum number of users has been reached. In offline:{InOffline} Limit:{OfflineLimit} Offline users: {OfflineUsers}",
                        inOffline.Length, _options.MaxOfflineCount,
                        string.Join(
                        Environment.NewLine, 
                        inOffline.Select(x => x.Value.ToString())));
                    throw new ServiceDisabledException("Offline",
                        $"Offline user limit has been reached. ({_options.MaxOfflineCount})");
                }
            }

            // State is judged after the call, outside the lock: Dead gives OwnerRemovedException,
            // and any other state except Offline gives InappropriateOwnerStateException.
            owner.Offline(offlineDeadline);
        }

        if(owner.State == OwnerStateEnum.Dead)
        {
            throw new OwnerRemovedException(ownerToken, owner.State);
        }

        if (owner.State != OwnerStateEnum.Offline)
            throw new InappropriateOwnerStateException(ownerToken, "Switching to offline mode failed", owner.State);

        // Handlers run only after a successful switch and before the save request.
        if (OwnerOffline != null)
            await OwnerOffline.Invoke(owner).ConfigureAwait(false);

        DelayedSave();
        _logger?.LogDebug("Owner {Owner} switched offline with deadline {OfflineTerm}", owner.ToString(), owner.NextConfirm);
        return owner.NextConfirm;
    }

    /// <summary>
    /// Резервация возможности владельца перейти в офлайн режим
    /// </summary>
    /// <param name="ownerToken">Токен владельца</param>
    /// <returns>
    /// <c>true</c> - если резервация успешна или владелец уже зарезервировал офлайн режим.
    /// <c>false</c> - если количество владельцев в режиме оффлайн превысило установленный
    /// лимит</returns>
    /// <exception cref="ServiceDisabledException">
    /// Сервис службы отключен или запрещено использование офлайн-режима
    /// </exception>
    /// <exception cref="UnknownTokenException">
    /// Указанный токен неизвестен системе
    /// </exception>
    public async Task<bool> ReserveOfflineAsync(string ownerToken, CancellationToken ct = default)
    {
        if (_stopped)
            throw new ServiceDisabledException("Owner", "Shutdown in process");
        if (!_ownerStorage.TryGetValue(ownerToken, out var owner))
            throw new UnknownTokenException("Owner",
                $"Cannot reserve offline transition for owner token '{ownerToken}'. Owner is not found or already in an inactive state.",
                ownerToken);
        // When offline mode is disabled, any existing reservation of this owner is cleared before
        // the exception is thrown.
        if (_options.MaxOfflineCount <= 0)
        {
            owner.OfflineReserved = false;
            throw new ServiceDisabledException("Offline",
                "Use of offline mode is prohibited (OwnerOptions.MaxOfflineCount<=0)");
        }

        // Already reserved returns true without taking the lock or requesting a save.
        if (owner.OfflineReserved)
            return true;

        using (await _storageLock.LockAsync(ct))
        {
            // Same counting rule as OfflineAsync; done under the lock so the count and the
            // reservation happen as one step.
            var inOffline = _ownerStorage
                .Where(x => x.Value.State == OwnerStateEnum.Offline || x.Value.OfflineReserved)
                .ToArray();

            if (inOffline.Length >= _options.MaxOfflineCount)
            {
                _logger?.LogInformation(
                    "Offline mode reservation was denied because the maximum number of users has been reached. In offline:{InOffline} Limit:{OfflineLimit} Offline users: {OfflineUsers}",
                    inOffline.Length, _options.MaxOfflineCount, 
                    string.Join(
                        Environment.NewLine, 
                        inOffline.Select(x => x.Value.ToString())));
                // Refusal is returned as false instead of an exception, unlike OfflineAsync.
                return false;
            }
            owner.OfflineReserved = true;
        }
        DelayedSave();
        _logger?.LogDebug("Owner {Owner} reserve offline mode", owner.ToString());

        // Always true at this point, since the flag was just set under the lock.
        return owner.OfflineReserved;
    }

    /// <summary>
    /// Снятие резервации возможности владельца перейти в офлайн режим
    /// </summary>
    /// <param name="ownerToken">Токен владельца</param>
    /// <returns>
    /// Выполненное задание
    /// </returns>
    /// <exception cref="ServiceDisabledException">
    /// Сервис службы отключен или запрещено использование офлайн-режима
    /// </exception>
    /// <exception cref="UnknownTokenException">
    /// Указанный токен неизвестен системе
    /// </exception>
    public Task RemoveOfflineReservationAsync(string ownerToken)
    {
        if (_stopped)
            throw new ServiceDisabledException("Owner", "Shutdown in process");
        if (!_ownerStorage.TryGetValue(ownerToken, out var owner))
            throw new UnknownTokenException("Owner",
                $"Cannot remove offline reservation for owner token '{ownerToken}'. Owner is no longer registered.", ownerToken);
        // Idempotent: an owner without a reservation returns at once, and no save is requested.
        if(!owner.OfflineReserved)
            return Task.CompletedTask;
        
        owner.OfflineReserved = false;
        DelayedSave();
        _logger?.LogTrace("Owner {Owner} remove offline mode reservation", owner.ToString());

        return Task.CompletedTask;
    }
    /// <summary>
    /// Only the caller whose TryRemove succeeds raises the event, disposes the owner and requests a
    /// save, so a token removed twice causes these steps only once.
    /// </summary>
    private async Task RemoveOwnerAsync(string ownerToken, bool raiseRemoved = true)
    {
        if(_ownerStorage.TryRemove(ownerToken, out var owner))
        {
            if (raiseRemoved && OwnerRemoved != null)
                await OwnerRemoved.Invoke(owner)
                    .ConfigureAwait(false);

            owner.Dispose();
            DelayedSave();
        }
    }

    /// <summary>
    /// Unlike LookupOwner, this throws for an unknown token and also confirms the owner as alive on
    /// every call.
    /// </summary>
    internal Owner GetOwner(string ownerToken)
    {
        if (!_ownerStorage.TryGetValue(ownerToken, out var owner))
            throw new UnknownTokenException("Owner",
                $"Cannot retrieve information for owner token '{ownerToken}'. Owner is not found in the registry.", ownerToken);
        owner.ConfirmOnline(null);
        return owner;
    }

    /// <summary>
    /// Null-tolerant lookup: a null or unknown token gives null instead of an exception.
    /// </summary>
    internal Owner? LookupOwner(string? ownerToken)
    {
        if (ownerToken == null)
            return null;

        return _ownerStorage.TryGetValue(ownerToken, out var owner)
            ? owner
            : null;
    }
    internal bool HasOwner(string? ownerToken)
    {
        return ownerToken != null && _ownerStorage.ContainsKey(ownerToken);
    }

    /// <summary>
    /// The timer is stopped and disposed before the final synchronous Store, so no sweep changes
    /// the registry during the last save.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        _checkOwnersTimer.Change(-1, -1);
        _checkOwnersTimer.Dispose();

        Store();
        _optionsChangesHandler?.Dispose();

        base.Dispose(disposing);
    }
    /// <summary>
    /// Asynchronous mirror of Dispose: timer first, then a final StoreAsync, then the options
    /// subscription, then the base class.
    /// </summary>
    protected override async ValueTask DisposeAsync(bool disposing)
    {
        _checkOwnersTimer.Change(-1, -1);
        await _checkOwnersTimer.DisposeAsync().ConfigureAwait(false);

        await StoreAsync().ConfigureAwait(false);
        _optionsChangesHandler?.Dispose();

        await base.DisposeAsync(disposing).ConfigureAwait(false);
    }

    /// <summary>
    /// Returns the owner's own channel, so control messages such as the sweep's Ping reach the
    /// client that reads it.
    /// </summary>
    public Channel<ControlMessage> GetMessageChannel(string ownerToken)
    {
        if (_stopped)
            throw new ServiceDisabledException("Owner", "Shutdown in process");
        if (!_ownerStorage.TryGetValue(ownerToken, out var owner))
            throw new UnknownTokenException("Owner",
                $"Cannot retrieve message channel for owner token '{ownerToken}'. Owner is not found", ownerToken);
        return owner.MessageChannel;
    }

    /// <summary>
    /// Returns only Online and Offline owners; entries waiting for removal, such as Unregistered or
    /// Dead ones, are left out.
    /// </summary>
    internal Owner[] GetAllOwners()
    {
        return _ownerStorage.Values
            .Where(x => x.State is OwnerStateEnum.Online or OwnerStateEnum.Offline)
            .ToArray();
    }

    /// <summary>
    /// Handlers return a Task that the service awaits. If several handlers are attached, Invoke
    /// runs them in order and returns the last handler's task.
    /// </summary>
    public delegate Task OwnerEventDelegate(Owner owner);
}
