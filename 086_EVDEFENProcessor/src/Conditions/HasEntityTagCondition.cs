/*
 * Accepts a scheme instance when any of its entity tags has an id listed in TagIds. Any other work
 * item is rejected without a history entry. For an instance, each outcome records its own history
 * event: no tags at all, no matching tag, or a match. The match event carries the matched tags and
 * the scheme-instance tag collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Tags;
using BelbeRix.Similar;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Conditions
{
    /// <summary>
    /// True when the checked scheme instance carries at least one of <see cref="TagIds"/>.
    /// Kept so that stored schemes using it still load; new schemes set tags through TagsToSet.
    /// </summary>
    [Obsolete("Obsolete")]
    public class HasEntityTagCondition : Condition
    {
        public HasEntityTagCondition() : base("Tags")
        {
        }

        /// <summary>
        /// Defaults to an empty array, which never matches.
        /// </summary>
        [Similar]
        public int[] TagIds { get; set; } = [];

        public override string DisplayName => "Has entity tag";

        public override bool HasProperties => true;

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (item is not SchemeInstance instance) return False;

            // The instance's tags are loaded from the context on every check; nothing is cached
            // between calls.
            var tags = await instance.GetEntityTagsAsync(context, ct).ConfigureAwait(false);
            if (tags.Length == 0)
            {
                HistoryEventHasEntityTagConditionNoTags.Record(context, this);
                return False;
            }

            // With TagIds null or empty nothing matches, so such a condition is false for every
            // instance that has tags. An instance tag that repeats a listed id appears once per
            // occurrence in found.
            var found = tags.Where(x => TagIds?.Contains(x.TagId) == true).ToArray();
            if (found.Length == 0)
            {
                HistoryEventHasEntityTagConditionNoTagsFound.Record(context, this);
                return False;
            }

            // The tag collection is cast to the scheme-instance type that this history event
            // takes.
            HistoryEventHasEntityTagConditionFound.Record(context, this, found,
                (SchemeInstanceTagCollection)EntityTag.GetTagCollection(EntityType.SchemeInstance));
            return True;
        }
    }
}
