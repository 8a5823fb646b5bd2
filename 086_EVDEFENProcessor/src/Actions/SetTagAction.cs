/*
 * Workflow action, marked obsolete, that attaches one configured tag to the scheme instance being
 * processed. The tag's display name is looked up in the dashboard settings and used for the title
 * and the history record; execution tags the instance first, then records the change.
 */
using BrivoLio;
using BrivoLio.Tags;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Actions;

/// <summary>
/// Sets a tag on the scheme instance.
/// </summary>
[Obsolete("Use EVDEFEN.Travel.Processor.Actions.SetTagsAction instead")]
public class SetTagAction : ActionBase
{
	public SetTagAction(int tagId) : base(typeof(ActionResultAnswer))
	{
		TagId = tagId;
	}

	protected override string DefaultTitle => "Tag instance as";
	
	public override bool HasProperties => true;

    /// <summary>
    /// Id of tag to set.
    /// </summary>
    public int TagId { get; }

	/// <summary>
	/// Falls back to '#' plus the id, e.g. '#7', when no dashboard tag has that id.
	/// </summary>
	private string TagName => ((TagCollection)Settings.DashboardSettings.Tags).Tags.FirstOrDefault(x =>x.Id==TagId)?.Name??$"#{TagId}";
    
    public override void BuildTitle() =>
		Title = TagId > 0 ? $"Set tag '{TagName}'" : DefaultTitle;

	/// <inheritdoc cref="ActionBase.OnDoActionAsync"/>	
	public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context,
		CancellationToken ct)
	{
		var wi = result.WorkItem;

		// Any other kind of work item ends the step as Fatal, with the reason in ErrorInfo.
		if (wi is not SchemeInstance instance)
		{
			result.ErrorInfo = $"'{DefaultTitle}' action is only for scheme instances.";
			return ActionStateEnum.Fatal;
		}

		var author = Settings.GDSCommonSettings.GdsTicketIssuerName ?? "";
		
		await instance.SetEntityTagAsync(context, TagId, author, true, ct).ConfigureAwait(false);
		await HistoryItemSetTag.RecordAsync(context, Title, EntityType.SchemeInstance, TagId, TagName, author, ct);

		return ActionStateEnum.Complete;
	}
}
