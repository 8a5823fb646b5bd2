/*
 * Removes a fixed set of tags from a scheme instance and writes history entries saying which
 * removals succeeded and which did not. The constructor stores the tag ids. BuildTitle and the
 * TagsNames helper turn those ids into a readable title. OnDoActionAsync awaits
 * RemoveEntityTagAsync for one id at a time and sorts each tag name into a success list or a
 * failure list. Both lists are then recorded as history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Actions
{
    /// <summary>
    /// !!!! obsolete
    /// </summary>
    [Obsolete("Use EVDEFEN.Travel.Processor.Actions.ClearTagsAction")]
    public class ClearTagAction : ActionBase
    {
        public ClearTagAction(int[] tagsId) : base(typeof(ActionResultAnswer))
        {
            TagsId = tagsId;
        }

        protected override string DefaultTitle => "Remove tags";
        public override bool HasProperties => true;

        public int[] TagsId { get; }
        /// <summary>
        /// Only ids that have an entry in DashboardSettings tags appear here. With ids {3, 9},
        /// where only 3 exists and is named "VIP", the result is "'VIP'".
        /// </summary>
        private string TagsNames => string.Join(", ", DashboardSettings.Tags.Tags.Where(x => TagsId.Contains(x.Id)).Select(x => $"'{x.Name ?? $"#{x.Id}"}'"));

        public override void BuildTitle()
        {
            // An empty TagsId array falls back to DefaultTitle.
            Title = TagsId.Any()
                        ? $"Remove tag {TagsNames} from reservation"
                        : DefaultTitle;
        }

        public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
        {
            var item = result.WorkItem;
            if (item is not SchemeInstance instance)
            {
                // Any work item that is not a SchemeInstance stops the action with a Fatal state.
                result.ErrorInfo = "'" + DefaultTitle + "' action is only for scheme instances.";
                return ActionStateEnum.Fatal;
            }
            var author = GDSCommonSettings.GdsTicketIssuerName;
            var okTags = new List<string>();
            var errTags = new List<string>();
            foreach (int tagId in TagsId)
            {
                // Unlike TagsNames, an unknown id is still reported here, under the name "#id".
                var tagName = DashboardSettings.Tags.Tags.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";
                // The title stands in as the author when no issuer name is configured.
                var removed = await instance.RemoveEntityTagAsync(context, tagId, author ?? Title, ct).ConfigureAwait(false);
                if (removed)
                    okTags.Add(tagName);
                else
                    errTags.Add(tagName);
            }
            // Each history entry is written only when its list is non-empty, so one run can record
            // both entries.
            if (okTags.Any())
                HistoryItemClearTagRemoved.Record(context, Title, EntityType.WorkItem, okTags.ToArray());
            if (errTags.Any())
                HistoryItemClearTagNoTag.Record(context, Title, EntityType.WorkItem, errTags.ToArray());
            // The state is Complete even when some or all tags were not removed.
            return ActionStateEnum.Complete;
        }
    }
}
