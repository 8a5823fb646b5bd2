using System;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Settings every problem detector carries. Stored settings are loaded with SetData and read back
/// with GetDetectorData.
/// </summary>
public interface IProblemDetectorConfig
{
    string Id { get; }
    bool Enabled { get; }
    ProblemImportanceEnum Importance { get; }
    TimeSpan NotificationDelay { get; }
    /// <summary>
    /// A repeat of the same problem inside this interval is not notified again; null means no limit.
    /// </summary>
    TimeSpan? DontRepeatInterval { get; }
    /// <summary>
    /// When set, an open problem is handed to the detector for repair after this time.
    /// </summary>
    TimeSpan? RepairProblemAfter { get; }
    bool SetData(ProblemDetectorData data);
    ProblemDetectorData GetDetectorData();
    /// <summary>
    /// Applies new settings and stores them.
    /// </summary>
    bool SetConfigData(IStorage storage, ProblemDetectorData data);
    bool Enable(IStorage storage);
    bool Disable(IStorage storage);
    /// <summary>
    /// Test mode for the given number of seconds: the detector raises a test problem meanwhile.
    /// </summary>
    bool Test(IStorage storage, int seconds);
    /// <summary>
    /// Ends test mode, so the detector only listens again.
    /// </summary>
    bool Reset(IStorage storage);
    System.Collections.Generic.IEnumerable<ConfigValueDescription> GetDataDescriptions();
}
