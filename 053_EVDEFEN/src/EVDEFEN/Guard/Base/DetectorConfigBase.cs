using System;
using System.Collections.Generic;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Base of detector settings. A new instance holds the defaults from ApplyDefaults; SetData then
/// overlays the stored enabled flag, importance and extra values.
/// </summary>
public abstract class DetectorConfigBase : IProblemDetectorConfig
{
    protected DetectorConfigBase()
    {
        ApplyDefaults();
    }

    public abstract string Id { get; }

    public bool Enabled { get; set; }

    public ProblemImportanceEnum Importance { get; set; }

    public TimeSpan NotificationDelay { get; set; }

    public virtual TimeSpan? DontRepeatInterval => null;

    public TimeSpan? RepairProblemAfter { get; set; }

    /// <summary>
    /// Extra stored values of the detector, by key.
    /// </summary>
    public Dictionary<string, string> Data { get; private set; } = new();

    /// <summary>
    /// Test mode lasts until this moment (UTC); null when it is off.
    /// </summary>
    public DateTime? TestTerm { get; set; }

    public bool IsTestActivated => TestTerm.HasValue && TestTerm.Value > DateTime.UtcNow;

    /// <summary>
    /// Defaults of a detector with no stored settings: enabled, importance Error, notified at once.
    /// Overrides call the base first and then set their own values.
    /// </summary>
    protected virtual void ApplyDefaults()
    {
        Enabled = true;
        Importance = ProblemImportanceEnum.Error;
        NotificationDelay = TimeSpan.Zero;
    }

    /// <summary>
    /// Applies stored settings. Null data means nothing is stored yet and the defaults stay.
    /// </summary>
    public virtual bool SetData(ProblemDetectorData data)
    {
        if (data == null)
            return true;
        Enabled = data.Enabled;
        Importance = data.Importance;
        Data = data.Data != null ? new Dictionary<string, string>(data.Data) : new Dictionary<string, string>();
        return true;
    }

    public virtual ProblemDetectorData GetDetectorData()
    {
        return new ProblemDetectorData(Importance, Enabled, new Dictionary<string, string>(Data));
    }
}
