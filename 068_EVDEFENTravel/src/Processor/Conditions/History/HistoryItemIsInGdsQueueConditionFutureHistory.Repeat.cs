/*
 * Records the queue placement history that a GDS queue condition examined: the full list, the
 * filtered subset and whether the data came from cache. ShowDetails and ShowHtmlDetails read the
 * payload back and print the filtered section first, then the full one. Both sections go through
 * PrintHistory, which builds a table whose optional columns depend on which fields the entries
 * actually carry. The GDS type of the first entry in each list decides the office column label and
 * the category header.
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
    public class HistoryItemIsInGdsQueueConditionFutureHistory : HistoryItemConditionBase
    {
        const int Id = 7157;

        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public class Data : DataBase
        {
            public GdsQueueHistoryItem[] History { get; set; }

            public GdsQueueHistoryItem[] Filtered { get; set; }

            /// <summary>
            /// Selects the opening line: true prints "retrieved from cache", false prints
            /// "requested from GDS".
            /// </summary>
            public bool FromContext { get; set; }
        }

        public HistoryItemIsInGdsQueueConditionFutureHistory()
            : base(Id, ItemClass)
        { }

        public static void Record(DataContext context, GdsSession gdsSession, IsInGdsQueueCondition condition, GdsQueueHistoryItem[] history, GdsQueueHistoryItem[] filtered, bool fromContext)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                ConditionId = condition.Id,
                History = history,
                Filtered = filtered,
                FromContext = fromContext
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Future queue placement history:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder();
            sb.AppendLine(data.FromContext ? "History data retrieved from cache." : "History data requested from GDS.");

            // A null list leaves out its whole section, while an empty list keeps the heading and
            // prints "None".
            if (data.Filtered != null)
            {
                sb.AppendLine("Filtered history:");
                if (data.Filtered.Length == 0)
                    sb.AppendLine("\tNone");
                else
                {
                    // The GDS type comes only from the first entry, so the whole table is labelled
                    // for that GDS. The Unknown fallback applies only if that first element is
                    // null, since the array is non-empty here.
                    var gds = data.Filtered.FirstOrDefault()?.GdsType ?? GdsEnum.Unknown;
                    PrintHistory(sb, gds, data.Filtered);
                }
                sb.AppendLine();
            }

            if (data.History != null)
            {
                sb.AppendLine("All history:");
                if (data.History.Length == 0)
                    sb.AppendLine("\tNone");
                else
                {
                    var gds = data.History.FirstOrDefault()?.GdsType ?? GdsEnum.Unknown;
                    PrintHistory(sb, gds, data.History);
                }
                sb.AppendLine();
            }

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder();
            // The source note is an italic paragraph at level 0.
            sb.Paragraph(data.FromContext ? "History data retrieved from cache." : "History data requested from GDS.", 0, HistoryHtmlStyleEnum.Italic);

            if (data.Filtered != null)
            {
                sb.Line("Filtered history:");
                if (data.Filtered.Length == 0)
                    sb.Line("None", 1);
                else
                {
                    var gds = data.Filtered.FirstOrDefault()?.GdsType ?? GdsEnum.Unknown;
                    PrintHistory(sb, gds, data.Filtered, useHtml:true);
                }
                // Writes a blank separator line after the filtered section in HTML. The HTML "All
                // history" section has no such trailing line.
                sb.Line(false);
            }

            if (data.History != null)
            {
                sb.Line("All history:");
                if (data.History.Length == 0)
                    sb.Line("None", 1);
                else
                {
                    var gds = data.History.FirstOrDefault()?.GdsType ?? GdsEnum.Unknown;
                    PrintHistory(sb, gds, data.History, useHtml:true);
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Each optional column (time, category, date range, future time, text) is added only when
        /// at least one entry has a value for it, and a row adds its cells under the same flags in
        /// the same order. Headers and cells therefore line up only if both sequences keep the same
        /// order. Example: if no entry has OperationTime and only one has Text, the headers are #,
        /// Operation, the office label, Queue and Text. Rows without text then get a null cell in
        /// the last column.
        /// </summary>
        private void PrintHistory(StringBuilder sb, GdsEnum gds, GdsQueueHistoryItem[] history, int level = 1, bool useHtml = false)
        {
            var headers = new List<string> { "#" };
            var hasTime = history.Any(x => x.OperationTime.HasValue);
            if (hasTime)
            {
                headers.Add("Date/Time");
            }
            headers.Add("Operation");
            // The header for the office column is the GDS-specific label returned by PccName.
            headers.Add(GdsSession.PccName(gds));
            headers.Add("Queue");
            var hasCategory = history.Any(x => x.CategoryNumber.HasValue);
            if (hasCategory)
            {
                // Apollo tables label this column "PIC"; every other GDS uses "Category".
                headers.Add(gds == GdsEnum.Apollo ? "PIC" : "Category");
            }
            var hasDateRange = history.Any(x => !string.IsNullOrEmpty(x.DateRange));
            if (hasDateRange)
            {
                headers.Add("Date range");
            }
            var hasFutureTime = history.Any(x => x.FutureTime.HasValue);
            if (hasFutureTime)
            {
                headers.Add("Future time");
            }
            var hasText = history.Any(x => !string.IsNullOrEmpty(x.Text));
            if (hasText)
            {
                headers.Add("Text");
            }
            var tb = new TextTable(null, headers.ToArray());
            foreach (var h in history)
            {
                var r = new List<string> { h.RecordNumber.ToString() };
                if (hasTime)
                {
                    r.Add(h.OperationTime?.ToSmartString());
                }
                // The operation cell is the display string that GetOperation returns for the
                // entry's own Operation value.
                r.Add(h.GetOperation(h.Operation));
                r.Add(h.OfficeId);
                r.Add(h.QueueNumber.ToString());
                if (hasCategory)
                {
                    r.Add(h.CategoryNumber?.ToString());
                }
                if (hasDateRange)
                    r.Add(h.DateRange);
                if (hasFutureTime)
                {
                    r.Add(h.FutureTime?.ToSmartString());
                }
                if (hasText)
                    r.Add(h.Text);

                tb.Add(r.ToArray());
            }
            // The level, 1 by default, is passed to both printers. The HTML table also gets the
            // "hs-table" class.
            if (useHtml)
                tb.PrintHtml(sb, false, false, true, level, "hs-table");
            else
                tb.Print(sb, false, false, true, level, true);
        }
    }
}
