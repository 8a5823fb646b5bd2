using Xunit;

namespace BelbeRix.Tests;

/// <summary>
/// RunSyncExclusive runs async work to its end on the calling thread and gives the thread its own context back.
/// </summary>
public class TaskHelperTests
{
    [Fact]
    public void AFailedRunGivesTheThreadItsContextBack()
    {
        var before = SynchronizationContext.Current;
        Assert.Throws<AggregateException>(() => AsyncHelpers.RunSyncExclusive(() => Task.FromException(new InvalidOperationException("no fare"))));
        var after = SynchronizationContext.Current;
        // put back before asserting, so that a failure here leaves the runner's thread usable
        SynchronizationContext.SetSynchronizationContext(before);
        Assert.Same(before, after);
    }
}
