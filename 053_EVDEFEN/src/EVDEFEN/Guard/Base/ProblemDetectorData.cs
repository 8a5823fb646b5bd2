using System.Collections.Generic;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Stored settings of one detector: importance, enabled flag and extra values by key.
/// </summary>
public class ProblemDetectorData
{
    public ProblemDetectorData()
    {
    }

    public ProblemDetectorData(ProblemImportanceEnum importance, bool enabled, Dictionary<string, string> data)
    {
        Importance = importance;
        Enabled = enabled;
        Data = data;
    }

    public ProblemImportanceEnum Importance { get; set; }

    public bool Enabled { get; set; }

    public Dictionary<string, string> Data { get; set; }
}
