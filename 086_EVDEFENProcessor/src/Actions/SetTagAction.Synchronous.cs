/*
 * Action that tags the scheme instance being processed with one fixed tag id, using the GDS ticket
 * issuer as author and recording a history item; any other work item fails as Fatal.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.Tags;
using EVDEFEN.Processor.History.Actions;
using EVDEFEN.Processor.WF;


namespace EVDEFEN.Processor.Actions
{
	[System.Obsolete("Use TG.Travel.Processor.Actions.SetTagsAction instead")]
	public class SetTagAction : ActionBase
	{
		public SetTagAction(int tagId)
			: base(typeof(ActionResultAnswer))
		{
			TagId = tagId;
		}

		protected override string DefaultTitle => "Tag instance as";

		/// <inheritdoc/>
		public override bool HasProperties => true;

		public int TagId { get; }

		/// <summary>
		/// Looks the name up in the dashboard tag list; an unknown id such as 42 shows as "#42".
		/// </summary>
		private string TagName => ((TagCollection)DashboardSettings.Tags).Tags.FirstOrDefault(x => x.Id == TagId)?.Name ?? $"#{TagId}";

		public override void BuildTitle()
		{
			// An id of zero or below keeps the default title instead of naming a tag.
			Title = TagId > 0 ? "Set tag '" + TagName + "'" : DefaultTitle;
		}

		public override async Task<ActionStateEnum> OnDoActionAsync(ActionResultAnswer result, DataContext context, CancellationToken ct)
		{
			var item = result.WorkItem;
			if (!(item is SchemeInstance instance))
			{
				result.ErrorInfo = "'" + DefaultTitle + "' action is only for scheme instances.";
				return ActionStateEnum.Fatal;
			}

			// An unset issuer name becomes an empty author string rather than null.
			var author = GDSCommonSettings.GdsTicketIssuerName ?? "";

			await instance.SetEntityTagAsync(context, TagId, author, true, ct).ConfigureAwait(false);

			HistoryItemSetTag.Record(context, Title, EntityType.SchemeInstance, TagId, TagName, author);

			return ActionStateEnum.Complete;
		}
	}
}
