namespace EVDEFEN.Guard.Base.Watchdog;

/// <summary>
/// Reports a frozen watchdog as a problem; returns the problem id, or 0 when nothing was reported.
/// </summary>
public interface IWatchdogDetector : IActiveProblemDetector
{
    long ReportFreeze(Watchdog watchdog, Watchdog.DumpResult dumpResult);
}
