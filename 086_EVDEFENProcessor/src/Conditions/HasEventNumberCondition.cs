using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Similar;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// True when the history of the checked work item already holds an event with one of
    /// <see cref="EventNumbers"/> (the number that identifies the kind of history item).
    /// An empty list never matches.
    /// </summary>
    public class HasEventNumberCondition : Condition
    {
        public HasEventNumberCondition() : base("History")
        {
        }

        [Similar]
        public int[] EventNumbers { get; set; } = [];

        public override string DisplayName => "Has history event";

        public override bool HasProperties => true;

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (EventNumbers == null || EventNumbers.Length == 0) return False;

            var sessions = await HistoryView.GetHistorySessionsAsync(context, item.GuidId, ct).ConfigureAwait(false);
            foreach (var session in sessions ?? [])
            {
                var records = await session.GetRecordsAsync(context, ct).ConfigureAwait(false);
                if (records?.Any(x => EventNumbers.Contains(x.EventNumber)) == true) return True;
            }
            return False;
        }
    }
}
