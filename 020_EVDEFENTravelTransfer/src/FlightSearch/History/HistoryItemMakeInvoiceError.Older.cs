/*
 * Defines history item 16016, of Error class, which records a failed invoice making as free text.
 * RecordAsync stores the text in Data through the base RecordAsync against a task instance.
 * ShowTitle gives a fixed title and ShowHtmlDetails returns the stored text.
 */
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Tasks;
using EVDEFEN.Tasks.History;

namespace EVDEFEN.Travel.Transfer.FlightSearch.History
{
    /// <summary>History Item #16016: Make invoice: Error</summary>
    /// <seealso cref="HistoryItemWriteToParentInstanceBase" />
    public class HistoryItemMakeInvoiceError : HistoryItemWriteToParentInstanceBase
    {
        private const int Id = 16016;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemMakeInvoiceError()
            : base(Id, ItemClass)
        {
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, TaskInstance instance, string text)
        {
            return RecordAsync(context, Id, ItemClass, instance, new Data {Text = text});
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Make invoice error";
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Reads the payload with HistoryItemMakeInvoiceSuccessful.Data, which, like this Data,
            // holds only Text; missing data yields null details.
            var data = GetData<HistoryItemMakeInvoiceSuccessful.Data>(historyEvent);
            return data?.Text;
        }

        public class Data
        {
            public string Text { get; set; }
        }
    }
}
