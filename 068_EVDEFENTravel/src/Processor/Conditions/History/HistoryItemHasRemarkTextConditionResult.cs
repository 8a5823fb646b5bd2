/*
 * Holds two history item types for the remark-text condition. The current one stores the remarks
 * found, the GDS and the condition's data. It renders them as a title, as plain-text lines or as
 * an HTML table, each followed by the LastSeen cutoff when one is set. Its FoundRemark field is
 * never set by Record but is still read by ShowTitle when present. The second type stores the
 * remarks to check plus CheckNewOnly, and its Obsolete attribute makes any reference to it a
 * compile error.
 */
using System;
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
    public class HistoryItemHasRemarkTextConditionResult : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            [Obsolete("Use Remarks")]
            public string FoundRemark { get; set; }

            public GdsRemark[] Remarks { get; set; }

            public HasRemarkTextCondition.Data ConditionData { get; set; }

            public GdsEnum Gds { get; set; }
        }

        private const int Id = 7069; // HasRemarkTextCondition
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemHasRemarkTextConditionResult()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// foundRemarks is enumerated once into an array here, and no GDS session is passed to
        /// FastRecord.
        /// </summary>
        public static void Record(DataContext context, HasRemarkTextCondition condition, GdsEnum gds, IEnumerable<GdsRemark> foundRemarks, HasRemarkTextCondition.Data data)
        {
            FastRecord(context,
                       Id,
                       ItemClass,
                       null,
                       new Data
                       {
                           ConditionId = condition.Id,
                           Remarks = foundRemarks.ToArray(),
                           Gds = gds,
                           ConditionData = data
                       });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "Check for remarks";

            // A stored FoundRemark takes precedence, and the title then carries the remark text
            // itself instead of leaving it to the details.
            if (data.FoundRemark != null)
                return "Remark found: " + data.FoundRemark;

            // Null or empty gives "No remarks found.", one remark gives the singular header and
            // more give the plural one. The remarks themselves appear only in the details.
            return (data.Remarks == null || data.Remarks.Length == 0)
                ? "No remarks found."
                : data.Remarks.Length == 1 ? "Remark found:" : "Remarks found:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder();

            // The property pattern fails for null as well as for an empty array, so both skip the
            // list and its trailing blank line.
            if (data.Remarks is { Length: > 0 })
            {
                foreach (var remark in data.Remarks)
                {
                    sb.AppendLine(remark.ToString(data.Gds));
                }

                sb.AppendLine();
            }

            // DateTime.MinValue counts as no cutoff; any later LastSeen is printed in the "u"
            // universal sortable format.
            if (data.ConditionData != null && data.ConditionData.LastSeen > DateTime.MinValue)
            {
                sb.Append("New remarks received after ").Append(data.ConditionData.LastSeen.ToString("u")).AppendLine(" were checked.");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Same content as ShowDetails, but the remarks go into an HTML table and the cutoff into a
        /// styled paragraph.
        /// </summary>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder();

            if (data.Remarks is { Length: > 0 })
            {
                // The Created column exists only when at least one remark has a time. Remarks
                // without one then get an empty cell so every row keeps the same width.
                var haveTime = data.Remarks.Any(x => x.Created.HasValue);
                var header = new List<string> { "" };
                if (haveTime)
                    header.Add("Created");

                // Column 0 holds the remark text, under an empty header, in the monotype class.
                // Column 1 is left-aligned only when it was added.
                var table = new TextTable(null, header.ToArray())
                {
                    CellClasses = { [0] = "hs-monotype" },
                };

                if (haveTime)
                    table.ColumnTextAligns[1] = TextAlignEnum.Left;

                foreach (var remark in data.Remarks)
                {
                    var row = new List<string>();

                    // References follow the text after a slash, comma-separated and rendered for
                    // the stored GDS: text X with references rendering as 1 and 2 gives "X/1,2".
                    // Without references only the text is shown.
                    row.Add(remark.References is { Length: > 0 } ? $"{remark.Text}/{string.Join(",", remark.References.Select(x => x.ToString(data.Gds)))}" : remark.Text);

                    if (haveTime)
                        row.Add(remark.Created?.ToString("u") ?? "");

                    table.Add(row.ToArray());
                }

                table.PrintHtml(sb, false, false, false, classes: "hs-table");
            }

            if (data.ConditionData != null && data.ConditionData.LastSeen > DateTime.MinValue)
            {
                sb.ParagraphStart()
                  .Append("New remarks received after ")
                  .Text(HistoryHtmlStyleEnum.Info, data.ConditionData.LastSeen.ToString("u"))
                  .Append(" were checked.")
                  .ParagraphEnd();
            }

            return sb.ToString();
        }
    }

    /// <summary>
    /// Marked Obsolete with error set, so any code that references this type fails to compile,
    /// while its data shape and rendering stay defined here.
    /// </summary>
    [Obsolete("Don't use", true)]
    public class HistoryItemHasRemarkTextConditionValues : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            public bool CheckNewOnly { get; set; }

            public GdsRemark[] Remarks { get; set; }

            public HasRemarkTextCondition.Data ConditionData { get; set; }

            public GdsEnum Gds { get; set; }
        }

        private const int Id = 7051; // HasRemarkTextCondition
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemHasRemarkTextConditionValues()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// CheckNewOnly is read from the condition at record time, so later changes to the
        /// condition do not alter this event's details.
        /// </summary>
        public static void Record(DataContext context, HasRemarkTextCondition condition, GdsEnum gds, GdsRemark[] remarks, HasRemarkTextCondition.Data data)
        {
            FastRecord(context,
                       Id,
                       ItemClass,
                       null,
                       new Data
                       {
                           ConditionId = condition.Id,
                           CheckNewOnly = condition.CheckNewOnly,
                           Gds = gds,
                           Remarks = remarks,
                           ConditionData = data
                       });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return "Check for remarks";

            // Only whether remarks are present is reported here; the remarks themselves are listed
            // in the details.
            return (data.Remarks != null && data.Remarks.Length > 0)
                ? "Remarks to check:"
                : "No remarks to check.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            var sb = new StringBuilder();
            if (data.Remarks != null && data.Remarks.Length > 0)
            {
                foreach (var r in data.Remarks)
                {
                    sb.AppendLine(r.ToString(data.Gds));
                }
            }

            // The cutoff line, preceded by a blank line, appears only when CheckNewOnly was
            // recorded true and LastSeen is later than DateTime.MinValue.
            if (data.CheckNewOnly && data.ConditionData != null && data.ConditionData.LastSeen > DateTime.MinValue)
            {
                sb.AppendLine();
                sb.AppendFormat("Checking for new remarks received after {0:u}", data.ConditionData.LastSeen);
            }

            return sb.ToString();
        }
    }
}
