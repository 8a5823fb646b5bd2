/*
 * History entry for an email template that needs the client's address when none can be found.
 * Record stores the title, template id and name, and the full id of the work item in a Data
 * payload under event id 5018. ShowTitle and ShowDetails rebuild the text from that payload when
 * the history is displayed.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.TextTemplates;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions
{
    public class HistoryItemSendEmailNoClientAddress : HistoryItemBase
    {
        private const int Id = 5018;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.ClusterError;

        public HistoryItemSendEmailNoClientAddress() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        /// <summary>
        /// Unlike the sibling entries, this one goes through Record rather than FastRecord and
        /// returns the resulting HistoryEvent to the caller.
        /// </summary>
        public static HistoryEvent Record(DataContext context, string title, EmailTemplate template, WorkItem workItem)
        {
            Data data = new Data
            {
                Title = title,
                TemplateId = template.Id,
                TemplateName = template.Name,
                WorkItemFullId = workItem.FullId,
            };
            return Record(context, Id, ItemClass, null, data);
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            return "No client email";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            // With no payload the title degrades to ": Cannot determine client e-mail address."
            return $"{data?.Title}: Cannot determine client e-mail address.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null) return null;

            // The work item is looked up again at display time; if it no longer resolves, the main
            // item id in the text is left empty.
            WorkItem? workItem = ObjectFabric.GetObject(data.WorkItemFullId, context) as WorkItem;

            return $"E-mail template '{data.TemplateName}' [{data.TemplateId}] requires to send e-mail to client but it cannot be determined for processing item: {workItem?.MainItemFullId}.";
        }

        public class Data
        {
            public required string Title { get; set; }
            public required string TemplateId { get; set; }
            public string? TemplateName { get; set; }
            public required string WorkItemFullId { get; set; }
        }
    }
}
