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
    /// What the detector watches for, for operators; null when the detector has a presenter.
    /// </summary>
    public virtual string Explanation => null;

    /// <summary>
    /// Short title of a problem from its data; by default the data itself.
    /// </summary>
    public virtual string ShowProblemTitle(string data) => data;

    /// <summary>
    /// Details of a problem from its data; by default the data itself.
    /// </summary>
    public virtual string ShowProblemDetails(string data, NotificationTypeEnum notificationType) => data;

    /// <summary>
    /// Fills the stored settings of a detector that has none yet. It starts from the current
    /// enabled flag and importance; overrides set their own values and then call the base.
    /// </summary>
    protected virtual void OnSetDefaultValues(ProblemDetectorData data)
    {
        data.Data ??= new Dictionary<string, string>();
    }

    /// <summary>
    /// Applies stored settings. Null data means nothing is stored yet, so the defaults from
    /// OnSetDefaultValues are applied.
    /// </summary>
    public virtual bool SetData(ProblemDetectorData data)
    {
        if (data == null)
        {
            data = new ProblemDetectorData(Importance, Enabled, new Dictionary<string, string>());
            OnSetDefaultValues(data);
        }
        Enabled = data.Enabled;
        Importance = data.Importance;
        Data = data.Data != null ? new Dictionary<string, string>(data.Data) : new Dictionary<string, string>();
        return true;
    }

    public virtual ProblemDetectorData GetDetectorData()
    {
        return new ProblemDetectorData(Importance, Enabled, new Dictionary<string, string>(Data));
    }

    public bool SetConfigData(IStorage storage, ProblemDetectorData data)
    {
        if (data == null || !SetData(data)) return false;
        return storage.SetDetectorData(Id, GetDetectorData());
    }

    public bool Enable(IStorage storage)
    {
        Enabled = true;
        return storage.SetDetectorData(Id, GetDetectorData());
    }

    public bool Disable(IStorage storage)
    {
        Enabled = false;
        return storage.SetDetectorData(Id, GetDetectorData());
    }

    public bool Test(IStorage storage, int seconds)
    {
        TestTerm = DateTime.UtcNow.AddSeconds(seconds);
        return true;
    }

    /// <summary>
    /// The test term is made to end now rather than cleared, so the next check closes the test
    /// problem.
    /// </summary>
    public bool Reset(IStorage storage)
    {
        if (TestTerm.HasValue) TestTerm = DateTime.UtcNow;
        return true;
    }

    /// <summary>
    /// The extra values the detector's settings take; none by default.
    /// </summary>
    public virtual IEnumerable<ConfigValueDescription> GetDataDescriptions() => [];
}
