using System.Collections.Generic;
using Newtonsoft.Json;

namespace EVDEFEN.Guard.Base;

/// <summary>
/// Which problems a subscription or channel is told about: by importance and by detector, module
/// and context text conditions. Stored as JSON.
/// </summary>
public class ProblemFilter
{
    public ProblemImportanceFilterEnum Importance { get; set; }

    public List<FilterStringItem> ProblemDetectors { get; set; } = new();

    public List<FilterStringItem> ExecutionModules { get; set; } = new();

    public List<FilterStringItem> ExecutionContexts { get; set; } = new();

    public string ToJson()
    {
        return JsonConvert.SerializeObject(this);
    }

    public static ProblemFilter FromJson(string json)
    {
        return JsonConvert.DeserializeObject<ProblemFilter>(json) ?? new ProblemFilter();
    }
}
