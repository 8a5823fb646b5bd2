/*
 * Defines history item 16015, of System class, for a successful invoice making on a task instance.
 * RecordAsync saves a text message through the base RecordAsync. ShowTitle returns a fixed title
 * and ShowHtmlDetails gives back the saved text.
 */
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Tasks;
using EVDEFEN.Tasks.History;

namespace EVDEFEN.Travel.Transfer.FlightSearch.History
{
    /// <summary>History Item #16015: Make invoice successful</summary>
    /// <seealso cref="HistoryItemWriteToParentInstanceBase" />
    public class HistoryItemMakeInvoiceSuccessful : HistoryItemWriteToParentInstanceBase
    {
        private const int Id = 16015;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.System;

        public HistoryItemMakeInvoiceSuccessful()
            : base(Id, ItemClass)
        {
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, TaskInstance taskInstance, string text)
        {
            return RecordAsync(context, Id, ItemClass, taskInstance, new Data() {Text = text});
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Make invoice successful";
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Null when the event has no readable data; otherwise the stored Text, which error
            // item 16016 also reads through this Data type.
            var data = GetData<Data>(historyEvent);
            return data?.Text;
        }

        public class Data
        {
            public string Text { get; set; }
        }
    }
}
