/*
 * Removes a configured list of tag ids from the entity behind a scheme instance. Each tag's
 * display name goes into a "removed" list or a "not removed" list, depending on what the removal
 * call returned. Each non-empty list is written as one booking history event. The action reports
 * Complete even when some removals fail.
 */
namespace EVDEFEN.Processor.Actions;

using DataFabric;
using BrivoLio.Settings;
using System.Data.Common;
using History.Actions;
using WF;

/// <summary>Clears tags</summary>
[Obsolete("Use EVDEFEN.Travel.Processor.Actions.ClearTagsAction")]
public class ClearTagAction : ActionBase
{
    public ClearTagAction(int[] tagsId) : base(typeof(ActionResultAnswer))
    {
        TagsId = tagsId;
    }

    protected override string DefaultTitle => "Remove tags";

    public override bool HasProperties => true;

    /// <summary>Clear tags specified in collection</summary>
    public int[] TagsId { get; }

    /// <summary>
    /// Tags not found in the dashboard settings, or tags without a name, are shown as "#id".
    /// </summary>
    private string TagsNames => string.Join(", ", DashboardSettings.Tags!.Tags!.Where(x => TagsId.Contains(x.Id)).Select(x => "'" + (x.Name ?? $"#{x.Id}") + "'"));

    public override void BuildTitle()
    {
        Title = TagsId.Any()
            ? "Remove tag " + TagsNames + " from reservation"
            : DefaultTitle;
    }

    public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
    {
        // Any other work item ends as Fatal. ActionBase keeps the ErrorInfo set here when it stops
        // the result.
        if (result.WorkItem is not SchemeInstance wfItem)
        {
            result.ErrorInfo = $"'{DefaultTitle}' action is only for scheme instances.";
            return ActionStateEnum.Fatal;
        }

        string? author = GDSCommonSettings.GdsTicketIssuerName;

        // set tags
        var okTags = new List<string>();
        var errTags = new List<string>();
        foreach (int tagId in TagsId)
        {
            string tagName = DashboardSettings.Tags?.Tags?.FirstOrDefault(x => x.Id == tagId)?.Name ?? $"#{tagId}";

            // The configured ticket issuer name is used as the author; when it is null, the action
            // title is used.
            if (await wfItem.RemoveEntityTagAsync(context, tagId, author ?? Title, ct).ConfigureAwait(false))
                okTags.Add(tagName);
            else
                errTags.Add(tagName);

        }

        // With an empty TagsId nothing is recorded and the action still completes.
        if (okTags.Any()) await HistoryItemClearTagRemoved.RecordAsync(context, Title, EntityType.Booking, okTags.ToArray(), ct);
        if (errTags.Any()) await HistoryItemClearTagNoTag.RecordAsync(context, Title, EntityType.Booking, errTags.ToArray(), ct);

        return ActionStateEnum.Complete;
    }
}
