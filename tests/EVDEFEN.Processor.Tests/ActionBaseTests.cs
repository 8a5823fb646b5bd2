/*
 * Checks that dry-run is taken per item and does not carry over to a later item. A probe action
 * records each context's dry-run flag when it runs. It is run once for an item that sets dry-run
 * on its context and once for a fresh item, and the recorded flags must be true, then false.
 */
using BrivoLio;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.WF;
using Xunit;

namespace EVDEFEN.Processor.Tests;

/// <summary>
/// An action run for a dry-run item works in dry-run; a later run of the same action for a real
/// item does not.
/// </summary>
public class ActionBaseTests
{
    private sealed class ProbeAction() : ActionBase(typeof(ActionResultAnswer))
    {
        /// <summary>
        /// Holds one flag per run, in call order.
        /// </summary>
        public List<bool> DryRunSeen { get; } = [];
        protected override string DefaultTitle => "Probe";
        public override bool HasProperties => false;

        public override Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            DryRunSeen.Add(context.IsDryRun);
            return Task.FromResult(ActionStateEnum.Complete);
        }
    }

    private sealed class Instance() : SchemeInstance(true);

    [Fact]
    public async Task Real_item_after_a_dry_run_item_is_not_run_dry()
    {
        var action = new ProbeAction();
        var dryItem = new Instance();
        using (var context = new DataContext())
        {
            dryItem.SetDryRun(context);
            // Clearing the context flag right after leaves the item as the only source of dry-run,
            // so the first true must come from the item.
            context.SetDryRun(false);
            await action.DoActionAsync(dryItem, context, CancellationToken.None);
        }

        // A new context and an item that was never set to dry-run.
        using (var context = new DataContext())
            await action.DoActionAsync(new Instance(), context, CancellationToken.None);

        Assert.Equal([true, false], action.DryRunSeen);
    }
}
