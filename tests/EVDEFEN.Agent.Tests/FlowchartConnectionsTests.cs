using EVDEFEN.Agent.Exceptions;
using EVDEFEN.Agent.Schemes.Flowchart;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;
using Xunit;

namespace EVDEFEN.Agent.Tests;

public class FlowchartConnectionsTests
{
    /// <summary>
    /// The scheme designer's answer (steps plus a Mermaid flowchart) is turned into a scheme by
    /// wiring each step's exits from the flowchart's edges: an unlabelled edge takes the step's
    /// exit, a labelled one the branch of that label; an unknown label is handed back to the model
    /// to retry.
    /// </summary>
    [Fact]
    public void Flowchart_edges_connect_the_steps_by_exit_label()
    {
        var start = new GdsStartStep();
        var check = new GdsConditionsStep();
        var (ok, fail) = (new GdsFinishStep(), new GdsFinishStep());
        Step[] steps = [start, check, ok, fail];
        foreach (var step in steps) step.BuildId();
        var (okLabel, failLabel) = (check.Exits[0].Label, check.Exits[1].Label);

        FlowchartService.RestoreStepsConnections(steps, $"""
            flowchart TD
                {start.Id} --> {check.Id}
                {check.Id} -- {failLabel} --> {fail.Id}
                {check.Id} -- {okLabel} --> {ok.Id}
            """);

        Assert.Equal(check.Id, start.Exits[0].NextStepId);
        Assert.Equal((ok.Id, fail.Id), (check.Exits[0].NextStepId, check.Exits[1].NextStepId));
        Assert.Throws<StructuredOutputException>(() => FlowchartService.RestoreStepsConnections(steps, $"{check.Id} -- Maybe --> {ok.Id}"));
    }
}
