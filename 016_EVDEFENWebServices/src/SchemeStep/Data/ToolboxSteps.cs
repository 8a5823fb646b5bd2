/*
 * ToolboxSteps is a data-contract payload that carries a list of workflow steps and a
 * string-to-string-array map under the names "steps" and "gdsRelations". ConditionInfo holds four
 * optional strings. Both collections exist from construction on.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Web.Services.SchemeStep.Data;

public class ConditionInfo
{
    public string? Type { get; set; }
    public string? Group { get; set; }
    public string? Name { get; set; }
    public string? Class { get; set; }
}

[DataContract]
public class ToolboxSteps
{
    public ToolboxSteps()
    {
        Steps = new List<Step>();
        GdsRelations = new Dictionary<string, string[]>();
    }

    /// <summary>
    /// This constructor runs the parameterless one first, so Steps already exists before AddRange
    /// copies the given steps in order; a null sequence makes AddRange throw.
    /// </summary>
    public ToolboxSteps(IEnumerable<Step> steps) : this()
    {
        Steps.AddRange(steps);
    }

    [DataMember(Name = "steps")] public List<Step> Steps { get; private set; }

    [DataMember(Name = "gdsRelations")] public IDictionary<string, string[]> GdsRelations { get; private set; }
}
