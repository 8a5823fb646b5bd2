using EVDEFEN.Tasks;
using Xunit;

namespace EVDEFEN.Tasks.Tests;

public class TaskParametersTests
{
    /// <summary>
    /// The parameters a task hands to its action (and shows in the stopped-instance mail) are
    /// exactly its [TaskActionMapping] properties; plain task state such as Postpone is not one.
    /// </summary>
    [Fact]
    public void Only_mapped_properties_are_task_parameters()
    {
        var task = new SetMarkerAndRunTask("SchemeInstance|42", "alice", "Urgent")
        {
            Postpone = new DateTime(2030, 1, 1, 0, 0, 0, DateTimeKind.Utc),
        };

        var text = task.ParametersString;

        Assert.Contains("InstanceFullId - \"SchemeInstance|42\"", text);
        Assert.Contains("UserName - \"alice\"", text);
        Assert.Contains("Marker - \"Urgent\"", text);
        Assert.DoesNotContain("Postpone", text);
        Assert.DoesNotContain("DryRun", text);
    }
}
