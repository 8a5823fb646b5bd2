using System;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Settings of a detector that reports its own problems. A problem that is not reported again
/// within AutoCloseInterval is closed automatically.
/// </summary>
public abstract class ActiveDetectorConfigBase : DetectorConfigBase, IActiveProblemDetectorConfig
{
    protected ActiveDetectorConfigBase(TimeSpan autoCloseInterval)
    {
        AutoCloseInterval = autoCloseInterval;
    }

    public TimeSpan AutoCloseInterval { get; }
}
