/*
 * Copies its CommitChanges flag onto a RuleProcessingActionResultAnswer and completes at once. The
 * title shows whether changes are committed.
 */
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.I18n;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Actions
{
    public class CompleteRuleProcessingAction : ActionBase
    {
        public CompleteRuleProcessingAction() : base(typeof(RuleProcessingActionResultAnswer))
        {
            // New instances commit changes unless the flag is later set to false.
            CommitChanges = true;
        }
        public bool CommitChanges { get; set; }
        protected override string DefaultTitle => GlobalStrings.CompleteRuleProcessingAction_Title;
        public override void BuildTitle()
        {
            Title = CommitChanges
                        ? GlobalStrings.CompleteRuleProcessingAction_TitleCommit
                        : GlobalStrings.CompleteRuleProcessingAction_TitleNoCommit;
        }

        public override Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, System.Threading.CancellationToken ct)
        {
            // A result of any other type is left untouched, and the action still reports Complete.
            if (result is RuleProcessingActionResultAnswer r)
                r.CommitChanges = CommitChanges;
            return Task.FromResult(ActionStateEnum.Complete);
        }

        public override bool HasProperties => true;
    }
}
