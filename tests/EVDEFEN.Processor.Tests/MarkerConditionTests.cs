using BrivoLio;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using Xunit;

namespace EVDEFEN.Processor.Tests;

/// <summary>
/// A scheme step waiting for a marker (set by an operator or another scheme) goes on only when
/// the work item carries that marker; names compare without regard to case.
/// </summary>
public class MarkerConditionTests
{
    private sealed class MarkerCondition(params string[] markers) : CheckMarkerConditionBase(markers, "Markers", false)
    {
        public override string DisplayName => "Has marker";
        public override bool HasProperties => true;
    }

    private sealed class Instance : SchemeInstance
    {
        public Instance(string markers) : base(true)
        {
            MarkersString = markers;
        }
    }

    [Fact]
    public async Task Condition_accepts_only_an_item_carrying_the_marker()
    {
        using var context = new DataContext();
        var condition = new MarkerCondition("resume") { LogResult = false };

        var marked = await condition.IsAcceptAsync(new Instance("HOLD,Resume"), context, [], CancellationToken.None);
        var unmarked = await condition.IsAcceptAsync(new Instance("HOLD"), context, [], CancellationToken.None);

        Assert.True(marked.Result);
        Assert.False(unmarked.Result);
    }
}
