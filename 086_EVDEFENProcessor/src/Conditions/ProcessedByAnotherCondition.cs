using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// True when the main item of the checked scheme instance is also held by another scheme
    /// instance in one of the given states (by default running or paused). Instances of this
    /// scheme only are counted when <see cref="SameSchemeOnly"/> is set.
    /// </summary>
    public class ProcessedByAnotherCondition : Condition
    {
        public ProcessedByAnotherCondition() : base("Processing")
        {
        }

        /// <summary>
        /// States of the other instances that count; empty means running or paused.
        /// </summary>
        [Similar]
        public WorkItemStateEnum[] States { get; set; } = [];

        [Similar]
        public bool SameSchemeOnly { get; set; }

        public override string DisplayName => "Processed by another scheme instance";

        public override bool HasProperties => true;

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (item is not SchemeInstance instance)
            {
                await HistoryEventProcessedByAnotherConditionNotSchemeInstance.RecordAsync(context, this, item, ct).ConfigureAwait(false);
                return False;
            }

            var states = States?.Length > 0 ? States : [WorkItemStateEnum.Running, WorkItemStateEnum.Paused];
            var others = (await SchemeInstance.FindAsync(context, instance.MainItemTypeName, instance.MainItemId, ct).ConfigureAwait(false))
                .Where(x => x.GuidId != instance.GuidId && states.Contains(x.State))
                .Where(x => !SameSchemeOnly || x.SchemeId == instance.SchemeId)
                .ToArray();

            if (others.Length > 0)
                await HistoryEventProcessedByAnotherConditionFound.RecordAsync(context, this, others, ct).ConfigureAwait(false);

            return TrueFalse(others.Length > 0);
        }
    }
}
