/*
 * Records and renders an Error-class history event for a template that must email an agent whose
 * address cannot be found. Record stores the title, the template's ID and name, the work item's
 * full ID and the agent ID, and returns the HistoryEvent from Record with no session. ShowDetails
 * looks the work item up again by its full ID to name its main item in the message.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.Actions
{
	public class HistoryItemSendEmailNoAgentAddress : HistoryItemBase
	{
		private const int Id = 5055;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemSendEmailNoAgentAddress() : base(Id, ItemClass) { }

		/// <summary>
		/// agentId is stored as given and may be null, since the payload does not require it; it
		/// then shows as empty quotes.
		/// </summary>
		public static HistoryEvent Record(DataContext context, string title, EmailTemplate template, WorkItem workItem, string agentId)
		{
			var data = new Data
			{
				Title = title,
				TemplateId = template.Id,
				TemplateName = template.Name,
				WorkItemFullId = workItem.FullId,
				AgentId = agentId
			};
			return Record(context, Id, ItemClass, null, data);
		}

		/// <summary>
		/// Fixed short text for this event type, whatever the payload holds.
		/// </summary>
		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			return "No agent email";
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var historyItemData = GetData<Data>(historyEvent);
			return historyItemData?.Title + ": Cannot determine agent e-mail address.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var historyItemData = GetData<Data>(historyEvent);
			if (historyItemData == null) return null;

			// Resolved at display time through ObjectFabric; if the stored ID no longer gives a
			// WorkItem, the message ends with an empty main item ID.
			var o = ObjectFabric.GetObject(historyItemData.WorkItemFullId, context) as WorkItem;
			return $"E-mail template '{historyItemData.TemplateName}' [{historyItemData.TemplateId}] requires to send e-mail to agent '{historyItemData.AgentId}' which cannot be determined for processing item: {o?.MainItemFullId}.";
		}

		/* The entity this history item. When you change it you should create a new one. */
		public class Data
		{
			public required string Title { get; set; }
			public required string TemplateId { get; set; }
			public string TemplateName { get; set; }
			public required string WorkItemFullId { get; set; }
			public string AgentId { get; set; }
		}
	}
}
