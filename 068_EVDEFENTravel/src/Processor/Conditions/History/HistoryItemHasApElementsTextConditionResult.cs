/*
 * Records the result of a text check on Amadeus AP elements as informational event 7106 and
 * renders it back as plain text or HTML. Record snapshots the matched elements, the GDS and the
 * condition's data into a Data payload stored through FastRecord. ShowTitle, ShowDetails and
 * ShowHtmlDetails each read that payload with GetData. The two detail methods build the same table
 * of elements, one printed as text and one as HTML, followed by a note on the LastSeen cutoff when
 * one was recorded.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemHasApElementsTextConditionResult : HistoryItemConditionBase
    {
        private const int Id = 7106;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemHasApElementsTextConditionResult()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, HasAmadeusApElementTextCondition condition, GdsEnum gds, System.Collections.Generic.IEnumerable<AmadeusApElement> elements, HasAmadeusApElementTextCondition.Data data)
        {
            // ToArray enumerates the sequence once, here at record time, and stores the result as
            // an array. A null elements argument throws at this point.
            FastRecord(context: context, eventNumber: Id, eventClass: ItemClass, null, new Data
            {
                ConditionId = condition.Id,
                Elements = elements.ToArray(),
                Gds = gds,
                ConditionData = data
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();
            if (data == null)
                return "Check for AP elements";
            // One element gives the singular "AP element found:", and two or more give the plural.
            // A null or empty array gives the not-found text.
            return data.Elements?.Length > 0 ? (data.Elements.Length == 1 ? "AP element found:" : "AP elements found:") : "No AP elements found.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();
            if (data == null)
                return null;
            var sbr = new StringBuilder();

            if (data.Elements?.Length > 0)
            {
                // The Created column exists only if at least one element has a Detected time. With
                // two elements where only one was detected, the table has two columns and the
                // undetected row shows an empty cell.
                var anyCreated = data.Elements.Any(x => x.Detected.HasValue);
                // The first header is an empty string, so the element text column has no heading.
                var headers = new List<string> { "" };
                if (anyCreated)
                    headers.Add("Created");
                var table = new TextTable(null, headers.ToArray());
                if (anyCreated)
                    table.ColumnTextAligns[1] = TextAlignEnum.Right;
                foreach (var element in data.Elements)
                {
                    var row = new List<string>();
                    // With references, the cell is the text, a slash, and the references formatted
                    // for the stored GDS and joined by commas. Without references it is just the
                    // text.
                    row.Add(element.References?.Length > 0 ? element.Text + "/" + string.Join(",", element.References.Select(x => x.ToString(data.Gds))) : element.Text);
                    var buf = row;
                    // buf refers to the same list as row, so the Created value lands in the row
                    // added below. This keeps every row as wide as the header list.
                    if (anyCreated)
                        buf.Add(element.Detected.HasValue ? element.Detected.Value.ToString("u") : "");
                    table.Add(row.ToArray());
                }

                table.Print(sbr);
            }

            // The note is printed whenever the condition data holds a LastSeen later than
            // DateTime.MinValue; it is not tied to any new-only setting.
            if (data.ConditionData != null && data.ConditionData.LastSeen > System.DateTime.MinValue)
            {
                sbr.Append("New AP elements received after ").Append(data.ConditionData.LastSeen.ToString("u")).AppendLine(" were checked.");
            }

            return sbr.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();
            if (data == null)
                return null;
            var sbr = new StringBuilder();

            if (data.Elements?.Length > 0)
            {
                var anyCreated = data.Elements.Any(x => x.Detected.HasValue);
                var headers = new List<string> { "" };
                if (anyCreated)
                    headers.Add("Created");
                var table = new TextTable(null, headers.ToArray());
                // The HTML table mirrors the text table, but the element column gets the
                // hs-monotype cell class.
                table.CellClasses[0] = "hs-monotype";
                if (anyCreated)
                    table.ColumnTextAligns[1] = TextAlignEnum.Right;
                foreach (var element in data.Elements)
                {
                    var row = new List<string>();
                    row.Add(element.References?.Length > 0 ? element.Text + "/" + string.Join(",", element.References.Select(x=>x.ToString(data.Gds))) : element.Text);
                    var buf = row;
                    if (anyCreated)
                        buf.Add(element.Detected.HasValue ? element.Detected.Value.ToString("u") : "");
                    table.Add(row.ToArray());
                }

                table.PrintHtml(sbr);
            }

            if (data.ConditionData != null && data.ConditionData.LastSeen > System.DateTime.MinValue)
            {
                // The cutoff time is shown in bold inside its own paragraph, using the same "u"
                // format as the text version.
                sbr.ParagraphStart()
                    .Append("New AP elements received after ")
                    .Text(HistoryHtmlStyleEnum.Bold, data.ConditionData.LastSeen.ToString("u"))
                    .Append(" were checked.")
                    .ParagraphEnd();
            }


            return sbr.ToString();
        }

        public class Data : DataBase
        {
            public AmadeusApElement[] Elements { get; set; }

            public HasAmadeusApElementTextCondition.Data ConditionData { get; set; }

            public GdsEnum Gds { get; set; }
        }
    }
}
