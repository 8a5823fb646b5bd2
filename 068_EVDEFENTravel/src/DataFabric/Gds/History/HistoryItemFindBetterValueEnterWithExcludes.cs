/*
 * Records and renders a history entry, with id 4055, for a lower-fare search that starts while
 * some PCCs are left out. Record turns the caller's lists into comma-joined strings and an array
 * of ban visualizers inside a Data object, then hands it to FastRecord. ShowTitle, ShowDetails and
 * ShowHtmlDetails later read that Data back through GetData and turn it into a one-line title,
 * plain text or HTML. The two detail methods build the same paragraphs in the same order, so a
 * wording change in one usually needs the same change in the other.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Mail.System;
using EVDEFEN.Processor.History;
using BelbeRix.HtmlHistory;
using WebLogBase;
using EVDEFEN.Incidents;

namespace EVDEFEN.Travel.DataFabric.Gds.History {
    public class HistoryItemFindBetterValueEnterWithExcludes : HistoryItemBase {
        private const int Id = 4055;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Payload stored with the event. Record fills it and the three Show methods read it back,
        /// so its property names are what links writing an event to displaying it.
        /// </summary>
        public class Data {
            public GdsEnum Gds { get; set; }
            public string Pnr { get; set; }
            public string PccCheckList { get; set; }
            public string NoInfoList { get; set; }
            public string NonOpList { get; set; }
            /// <summary>
            /// Record never fills this property. When it is non-null, both detail methods print it
            /// and skip Banned.
            /// </summary>
            [Obsolete("Use Banned")]
            public string BanList { get; set; }
            public BanVisualizer[] Banned { get; set; }
        }

        public HistoryItemFindBetterValueEnterWithExcludes() 
            : base(Id, ItemClass, default(SpecialIndicatorEnum)) {}

        /// <summary>
        /// A null or empty list is stored as null, so the display code only has to test for null
        /// before printing that paragraph. For example, noInfoList ["A1", "B2"] is stored as "A1,
        /// B2" and an empty list as null. For checkList only each entry's OfficeId is kept.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, string pnr, List<GdsOfficeInfo> checkList, List<string> noInfoList, List<string> nonOpList, List<PnrOptimizationBan> banList, bool isWarning) { 
            FastRecord(context, Id, isWarning ? WorkHistoryItemClassEnum.Warning : WorkHistoryItemClassEnum.Warning, gdsSession, new Data {
                Gds = gdsSession.GDSType,
                Pnr = pnr,
                PccCheckList = checkList == null || checkList.Count == 0 ? null : string.Join(", ", checkList.Select(x => x.OfficeId)),
                NoInfoList = noInfoList == null || noInfoList.Count == 0 ? null : string.Join(", ", noInfoList),
                NonOpList = nonOpList == null || nonOpList.Count == 0 ? null : string.Join(", ", nonOpList),
                Banned = banList == null || banList.Count == 0 ? null : banList.Select(BanVisualizer.Create).ToArray()
            });
        }

        /// <summary>
        /// The null-conditional reads keep a missing payload from throwing. Missing values render
        /// as empty text, including a null PccCheckList from an empty check list.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
            Data data = GetData<Data>(historyEvent);
            return $"Starting lower fare search for PNR {data?.Pnr} in {data?.PccCheckList} with a few exceptions.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();

            sb.AppendLine($"The search settings contain some {GdsSession.PccName(data.Gds)}s that cannot be used to search for a lower price.");

            // Singular or plural wording is chosen by looking for a comma, which matches how
            // Record joins entries with ", ". "A1" gives "was", while "A1, B2" gives "were".
            if (data.NoInfoList != null) {
                if (data.NoInfoList.Contains(',')) sb.Append("The following ").Append(GdsSession.PccName(data.Gds)).Append("s were excluded from the search because there is no information for them: ").Append(data.NoInfoList).AppendLine(".");
                else sb.Append("The following ").Append(GdsSession.PccName(data.Gds)).Append(" was excluded from the search because there is no information for them: ").Append(data.NoInfoList).AppendLine(".");
            }

            if (data.NonOpList != null) {
                if (data.NonOpList.Contains(',')) sb.Append("The following non-operational ").Append(GdsSession.PccName(data.Gds)).Append("s were excluded from the search: ").Append(data.NonOpList).AppendLine(".");
                else sb.Append("The following non-operational ").Append(GdsSession.PccName(data.Gds)).Append(" was excluded from the search: ").Append(data.NonOpList).AppendLine(".");
            }

            // Only one ban source is printed: the plain BanList string if present, otherwise each
            // BanVisualizer appends its own text through Print, using the event's Gds.
            if (data.BanList != null) {
                if (data.BanList.Contains(',')) sb.Append("The following ").Append(GdsSession.PccName(data.Gds)).Append("s are temporarily prohibited for use due to previous errors: ").Append(data.BanList).AppendLine(".");
                else sb.Append("The following ").Append(GdsSession.PccName(data.Gds)).Append(" is temporarily prohibited for use due to previous errors: ").Append(data.BanList).AppendLine(".");
            } else if (data.Banned != null && data.Banned.Length > 0)
                foreach (BanVisualizer banVisualizer in data.Banned) {
                    banVisualizer.Print(context, data.Gds, sb);
                }

            // PccCheckList can be null here, giving "Find lower fare in ." for an event recorded
            // with no check list.
            sb.AppendLine($"Find lower fare in {data.PccCheckList}.");

            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent) {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();

            // Mirrors ShowDetails, but each message is wrapped by HistoryHtmlStringBuilderHelper.
            // Paragraph takes a whole string, while ParagraphStart returns the builder for chained
            // Appends and ParagraphEnd closes what was appended.
            HistoryHtmlStringBuilderHelper.Paragraph(sb, $"The search settings contain some {GdsSession.PccName(data.Gds)}s that cannot be used to search for a lower price.");
            if (data.NoInfoList != null) {
                HistoryHtmlStringBuilderHelper.ParagraphStart(sb).Append("The following ").Append(GdsSession.PccName(data.Gds));
                if (data.NoInfoList.Contains(','))
                    sb.Append("s were excluded from the search because there is no information for them: ");
                else sb.Append(" was excluded from the search because there is no information for it: ");
                HistoryHtmlStringBuilderHelper.ParagraphEnd(sb.Append(data.NoInfoList).Append('.'));
            }
            if (data.NonOpList != null) {
                if (data.NonOpList.Contains(','))
                    HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(sb).Append("The following non-operational ").Append(GdsSession.PccName(data.Gds)).Append("s were excluded from the search: ").Append(data.NonOpList).Append('.'));
                else HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(sb).Append("The following non-operational ").Append(GdsSession.PccName(data.Gds)).Append(" was excluded from the search: ").Append(data.NonOpList).Append('.'));
            }
            if (data.BanList != null) {
                if (data.BanList.Contains(','))
                    HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(sb).Append("The following ").Append(GdsSession.PccName(data.Gds)).Append("s are temporarily prohibited for use due to previous errors: ").Append(data.BanList).Append('.'));
                else HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(sb).Append("The following ").Append(GdsSession.PccName(data.Gds)).Append(" is temporarily prohibited for use due to previous errors: ").Append(data.BanList).Append('.'));
            } else if (data.Banned != null && data.Banned.Length > 0)
                foreach (BanVisualizer banVisualizer in data.Banned) {
                    // PrintHtml is the HTML counterpart of the Print call in ShowDetails and
                    // receives the same context and Gds.
                    banVisualizer.PrintHtml(context, data.Gds, sb);
                }

            HistoryHtmlStringBuilderHelper.Paragraph(sb, $"Find lower fare in {data.PccCheckList}.");

            return sb.ToString();
        }
    }
}
