/*
 * Placeholder that takes its title from the constructor and finishes with Complete_NoChanges
 * without touching the context.
 */
namespace EVDEFEN.Processor.Actions;

using DataFabric;
using WF;

/// <summary>Dummy action used as a place-holder when replacing another action</summary>
public class DummyAction : ActionBase
{
    public DummyAction(string title) : base(typeof(ActionResultAnswer))
    {
        DefaultTitle = title;
        // Fixes the title to the given text immediately.
        BuildTitle();
    }
    
    protected override string DefaultTitle { get; }
    
    public override bool HasProperties => false;
    
    /// <inheritdoc />
    public override Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        return Task.FromResult(ActionStateEnum.Complete_NoChanges);
    }
}
