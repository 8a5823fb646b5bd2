namespace EVDEFEN.Web.Services.Neuromediator.Flowchart.Data;

/// <summary>
/// Node shapes for flowchart nodes; zero is Undefined.
/// </summary>
public enum FlowchartNodeShape
{
    Undefined = 0,
    Start = 1,
    End = 2,
    Process = 3,
    Decision = 4,
    GdsOperation = 5,
    // the names below are used by callers in this tree
    NestedScheme = 6,
    Regular = 7,
}
