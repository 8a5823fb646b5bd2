/*
 * Records a failed remark write with the remark text and the error message, and renders them as a
 * short error, a title and multi-line details. Unlike the other remark entries, Record returns the
 * HistoryEvent from the base Record call, so callers can keep or inspect the entry.
 * OnGetShortError and ShowDetails read the same Data back.
 */
using System;
using System.Text;

using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History

{
    public class HistoryItemWriteRemarkActionError : HistoryItemBase
    {
        public class Data
        {
            public string Text { get; set; }
            public string Error { get; set; }
        }

        private const int Id = 5045;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemWriteRemarkActionError() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static HistoryEvent Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string text, string error)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data { Text = text, Error = error });
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // A null or blank Error gives the generic text; otherwise the error is appended, so
            // Error "timeout" yields "Write remark-timeout".
            return string.IsNullOrWhiteSpace(data?.Error) ? "Write remark error" : $"Write remark-{data.Error}";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Error on adding remark to reservation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var text = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(data.Text))
            {
                // Text may hold several remarks on separate lines; empty entries are dropped, so
                // blank lines do not count toward the singular or plural heading.
                string[] lines = data.Text.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                text.AppendLine(lines.Length == 1 ? "Cannot add the following remark:" : "Cannot add the following remarks:");
                foreach (string textLines in lines)
                    text.AppendFormat("\t{0}\n", textLines);
            }

            // The error line is always written, even when Error is null or Text was blank.
            text.AppendFormat("Error: {0}", data.Error);
            return text.ToString();
        }
    }
}
