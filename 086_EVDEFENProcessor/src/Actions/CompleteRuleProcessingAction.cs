/*
 * Ends rule processing with Complete_EndChain. The base type is given
 * RuleProcessingActionResultAnswer, so ActionBase creates that result type, and the type check
 * passes. CommitChanges defaults to true, and both the title and the result follow it.
 */
namespace EVDEFEN.Processor.Actions;

using DataFabric;
using I18n;

public class CompleteRuleProcessingAction : ActionBase
{
    public CompleteRuleProcessingAction()
        : base(typeof(RuleProcessingActionResultAnswer))
    {
        CommitChanges = true;
    }

    /// <inheritdoc cref="RuleProcessingActionResultAnswer.CommitChanges"/>
    public bool CommitChanges { get; set; }

    protected override string DefaultTitle => GlobalStrings.CompleteRuleProcessingAction_Title;

    public override void BuildTitle()
    {
        if (CommitChanges)
            Title = GlobalStrings.CompleteRuleProcessingAction_TitleCommit;
        else
            Title = GlobalStrings.CompleteRuleProcessingAction_TitleNoCommit;
    }

    public override Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        // Copies the commit flag into the result so the caller can decide whether to keep changes.
        if (result is RuleProcessingActionResultAnswer ra)
            ra.CommitChanges = CommitChanges;
        return Task.FromResult(ActionStateEnum.Complete_EndChain);
    }

    public override bool HasProperties => true;
}
