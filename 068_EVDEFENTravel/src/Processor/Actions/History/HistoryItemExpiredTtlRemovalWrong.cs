/*
 * Records a warning history event for a TTL change whose result differs from what was expected. It
 * stores the earlier TTL and info passed in by the caller, the booking's current TTL and info, and
 * the SSR list given as maskedSsrs. Both render methods lay out the same sections in the same
 * order: previous TTL, previous info, an SSR table or a note that none are excluded, then current
 * TTL and current info. ShowDetails builds plain text with StringBuilder and TextTable.Print.
 * ShowHtmlDetails builds the same content through HistoryHtmlStringBuilderHelper and
 * TextTable.PrintHtml, so a layout change usually has to be made in both.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemExpiredTtlRemovalWrong: HistoryItemBase
    {
        private const int Id = 5485;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
        
        public class Data
        {
            public GdsSsr[] Ssrs { get; set; }
            public DateTime OldTtl { get; set; }
            public string OldInfo { get; set; }
            /// <summary>
            /// Nullable because it is copied straight from the booking's TicketingTimeLimit, which
            /// may be unset. In that case both renderers print "Undefined".
            /// </summary>
            public DateTime? Ttl { get; set; }
            public string TtlInfo { get; set; }
        }

        public HistoryItemExpiredTtlRemovalWrong() : base(Id, ItemClass)
        { }
        
        public static void Record(DataContext context, GdsSession gdsSession, DateTime oldTtl, string oldTtlInfo, GdsBooking book, GdsSsr[] maskedSsrs)
        {
            // OldTtl and OldInfo come from the caller, while Ttl and TtlInfo are read from book at
            // record time. So book should already show the result being reported.
            FastRecord(context, Id, ItemClass, gdsSession, new Data { OldTtl = oldTtl, OldInfo = oldTtlInfo, Ttl = book.TicketingTimeLimit, TtlInfo = book.TicketingTimeLimitInfo, Ssrs = maskedSsrs });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, DateTime oldTtl, string oldTtlInfo, GdsBooking book, GdsSsr[] maskedSsrs, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { OldTtl = oldTtl, OldInfo = oldTtlInfo, Ttl = book.TicketingTimeLimit, TtlInfo = book.TicketingTimeLimitInfo, Ssrs = maskedSsrs }, ct);
        }
        
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Removing SSRs with expired TTLs did not yield the expected result.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder details = new StringBuilder();
            // Label and value each end with AppendLine, giving "Previous TTL:" on one line and the
            // time on the next.
            details.AppendLine("Previous TTL:").Append(data.OldTtl.ToSmartStringUtc()).AppendLine();
            details.AppendLine(data.OldInfo).AppendLine();

            // The property pattern is false for a null array and for an empty one, so both cases
            // print the "No SSRs are excluded." line. Exactly one SSR gets the singular title; two
            // or more get the plural.
            if (data.Ssrs is { Length: > 0 })
            {
                string title = data.Ssrs.Length == 1 ? "Excluded SSR" : "Excluded SSRs";
                TextTable table = new TextTable(title, "", "", "");
                foreach (GdsSsr ssr in data.Ssrs)
                {
                    // Adds one row per SSR: company, SSR type code and text. These are three
                    // values, matching the three empty strings after the title in the constructor.
                    table.Add(ssr.Company, ssr.SsrTypeCode, ssr.TextString);
                }

                table.Print(details, false);
            }
            else
                details.AppendLine("No SSRs are excluded.");
                
            details.AppendLine("Current TTL:").Append(data.Ttl?.ToSmartStringUtc() ?? "Undefined").AppendLine();
            details.AppendLine(data.TtlInfo).AppendLine();

            return details.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            StringBuilder details = new StringBuilder();
            HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(HistoryHtmlStringBuilderHelper.Line(details, "Previous TTL:")).Append(data.OldTtl.ToSmartStringUtc()));
            HistoryHtmlStringBuilderHelper.Line(details, data.OldInfo, 1, HistoryHtmlStyleEnum.Information);

            if (data.Ssrs is { Length: > 0 })
            {
                string title = data.Ssrs.Length == 1 ? "Excluded SSR" : "Excluded SSRs";
                TextTable table = new TextTable(title, "", "", "");
                // Sets the same cell class on all three columns, indices 0 to 2, before any rows
                // are added.
                table.CellClasses[0] = "hs-text-gds";
                table.CellClasses[1] = "hs-text-gds";
                table.CellClasses[2] = "hs-text-gds";
                foreach (GdsSsr ssr in data.Ssrs)
                {
                    table.Add(ssr.Company, ssr.SsrTypeCode, ssr.TextString);
                }

                table.PrintHtml(details);
            }
            else
                HistoryHtmlStringBuilderHelper.Paragraph(details, "No SSRs are excluded.", 0, HistoryHtmlStyleEnum.Warning);
                
            // Unlike the previous-TTL line, the current-TTL line start receives 1 and
            // HistoryHtmlStyleEnum.Warning.
            HistoryHtmlStringBuilderHelper.LineEnd(HistoryHtmlStringBuilderHelper.LineStart(HistoryHtmlStringBuilderHelper.Line(details, "Current TTL:"), 1, HistoryHtmlStyleEnum.Warning).Append(data.Ttl?.ToSmartStringUtc() ?? "Undefined"));
            HistoryHtmlStringBuilderHelper.Line(details, data.TtlInfo, 1, HistoryHtmlStyleEnum.Information);

            return details.ToString();
        }
    }
}
