/*
 * Names the shapes a flowchart node can take; an unset value is Undefined (0).
 */
namespace EVDEFEN.Agent.Schemes.Flowchart.Data;

public enum FlowchartNodeShape
{
    Undefined = 0,
    Start = 1,
    End = 2,
    Process = 3,
    Decision = 4,
    GdsOperation = 5,
    SubProcess = 6,
}
