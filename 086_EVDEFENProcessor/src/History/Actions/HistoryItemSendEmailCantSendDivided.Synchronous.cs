/*
 * Records and renders an Error-class history event for a template that must send email divided by
 * passengers but finds no objects to divide by. Record stores the template's ID and name and the
 * work item's full ID through FastRecord with no session. ShowDetails looks the work item up again
 * by that ID to show its main item.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.Actions
{
	public class HistoryItemSendEmailCantSendDivided : HistoryItemBase
	{
		private const int Id = 5039;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemSendEmailCantSendDivided() : base(Id, ItemClass) { }

		/// <summary>
		/// Only the work item's full ID is stored, not the item itself; the object is resolved
		/// again when the details are shown.
		/// </summary>
		public static void Record(DataContext context, string title, EmailTemplate template, WorkItem workItem)
		{
			var data = new Data
			{
				Title = title,
				TemplateId = template.Id,
				TemplateName = template.Name,
				WorkItemFullId = workItem.FullId,
			};
			FastRecord(context, Id, ItemClass, null, data);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var historyItemData = GetData<Data>(historyEvent);
			return historyItemData?.Title + ": Cannot send divided email.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var historyItemData = GetData<Data>(historyEvent);
			if (historyItemData == null) return null;

			// The lookup happens at display time through ObjectFabric; if it returns no WorkItem,
			// the "as" cast gives null and the message ends with an empty item ID.
			var o = ObjectFabric.GetObject(historyItemData.WorkItemFullId, context) as WorkItem;
			return $"E-mail template '{historyItemData.TemplateName}' [{historyItemData.TemplateId}] requires to send e-mail as divided by passengers but it cannot find divide objects for processing item: {o?.MainItemFullId}.";
		}

		public class Data
		{
			public required string Title { get; set; }
			public required string TemplateId { get; set; }
			public string TemplateName { get; set; }
			public required string WorkItemFullId { get; set; }
		}
	}
}
