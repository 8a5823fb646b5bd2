namespace EVDEFEN.Guard.Base.Watchdog;

/// <summary>
/// Starts the watchdogs of a daemon's workers. The caller disposes a watchdog when its work ends
/// and calls Alive while it works; the callback runs when it freezes.
/// </summary>
public interface IWatchdogGuard
{
    Watchdog AddWatchdog(string name, int freezeThresholdSeconds, Action<Watchdog> callback);
}
