/*
 * Records, at Debug level, the raw ticket-issuing error text together with its ExtIssueTicketError
 * classification. The title shows the class through ToHumanString. The plain-text details show the
 * raw error after an "Error: " prefix. The HTML details put the label and the indented error text
 * in a single paragraph.
 */
using Newtonsoft.Json;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemIssueTicketErrorClassification : HistoryItemBase
    {
        private const int Id = 5088;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;
        public HistoryItemIssueTicketErrorClassification() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, string error, ExtIssueTicketError errorClass)
        {
            HistoryItemBase.FastRecord(context, Id, WorkHistoryItemClassEnum.Debug, null, new Data() { Error = error, ErrorClass = errorClass});
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A generic title is used when the event has no payload.
            if (data == null) return "Classification of error";
            return "The error in issuing tickets was classified as \"" + data.ErrorClass.ToHumanString()+"\"";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            return "Error: " + data.Error;
        }
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            
            var sb = new StringBuilder();

            // One paragraph holds both lines; the error text uses the indented style, so it reads
            // as nested under the label.
            sb.ParagraphStart().Line("Error:").Line(data.Error, style: HistoryHtmlStyleEnum.IndentedNormalText).ParagraphEnd();
            return sb.ToString();
        }

        public class Data 
        {
            public string Error { get; set; }
            public ExtIssueTicketError ErrorClass { get; set; }
        }
    }
}
