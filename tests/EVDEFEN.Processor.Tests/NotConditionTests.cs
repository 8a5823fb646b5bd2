/*
 * Checks that a negation forwards its operand's pre-check event to its own listeners once per
 * check. The operand throws a TimeoutException on its first check and then behaves normally. The
 * test checks twice, counts the events that name the operand, and expects two, so the failed check
 * still raised its event and the second check did not raise it again.
 */
using BrivoLio;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using Xunit;

namespace EVDEFEN.Processor.Tests;

/// <summary>
/// A negation passes its operand's pre-check on to its own listeners once per check, also after
/// an earlier check of the operand failed with an exception.
/// </summary>
public class NotConditionTests
{
    /// <summary>
    /// It throws on the first check only, then defers to the base marker check for "resume".
    /// </summary>
    private sealed class FailingOnceCondition() : CheckMarkerConditionBase(["resume"], "Markers", false)
    {
        private bool _failed;
        public override string DisplayName => "Has marker";
        public override bool HasProperties => true;

        protected override Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (_failed) return base.OnIsAcceptAsync(item, context, restrictions, ct);
            _failed = true;
            throw new TimeoutException("GDS did not answer");
        }
    }

    private sealed class Instance() : SchemeInstance(true);

    [Fact]
    public async Task Operand_precheck_is_forwarded_once_after_a_failed_check()
    {
        using var context = new DataContext();
        // LogResult is off for both conditions, so the checks write no result log.
        var operand = new FailingOnceCondition { LogResult = false };
        var not = new NotCondition { Operand = operand, LogResult = false };
        var forwarded = 0;
        // Only events for the operand are counted; events the negation raises for itself are
        // ignored.
        not.OnBeforeConditionCheck += (condition, _, _, _) => { if (condition == operand) forwarded++; return null; };

        await Assert.ThrowsAsync<TimeoutException>(() => not.IsAcceptAsync(new Instance(), context, [], CancellationToken.None));
        // The second check must complete without error, after the operand has already failed once.
        await not.IsAcceptAsync(new Instance(), context, [], CancellationToken.None);

        Assert.Equal(2, forwarded);
    }
}
