using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using Xunit;

namespace EVDEFEN.Processor.Tests;

/// <summary>
/// A conditions step takes a filter made of the condition types its scheme type allows (nested
/// groups and negations included) and refuses a filter with any other condition type.
/// </summary>
public class ConditionsStepTests
{
    private sealed class MarkerCondition() : CheckMarkerConditionBase(["resume"], "Markers", false)
    {
        public override string DisplayName => "Has marker";
        public override bool HasProperties => true;
    }

    private sealed class OtherCondition() : CheckMarkerConditionBase(["hold"], "Markers", false)
    {
        public override string DisplayName => "Other";
        public override bool HasProperties => true;
    }

    private sealed class MarkerStep() : ConditionsStep(Serilog.Log.Logger)
    {
        public override Type[] PossibleConditionTypes => [typeof(MarkerCondition)];
    }

    [Fact]
    public void Step_takes_allowed_conditions_and_refuses_others()
    {
        var step = new MarkerStep();
        var allowed = new Filter { Conditions = [new MarkerCondition(), new NotCondition { Operand = new MarkerCondition() }] };

        step.Filter = allowed;

        Assert.Same(allowed, step.Filter);
        Assert.Throws<ArgumentException>(() => step.Filter = new Filter { Conditions = [new OtherCondition()] });
    }
}
