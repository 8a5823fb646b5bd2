/*
 * Records an Info entry (identifier 5176) when a retention segment would have been added but dry
 * run mode skipped it, storing the parameters that would have been used. Record and RecordAsync
 * copy the flags, date, free text and note into Data for the base FastRecord methods. ShowDetails
 * rebuilds a one-item-per-line summary that includes only the parts that apply.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemAddRetentionSegmentDryRun: HistoryItemBase
    {
        private const int Id = 5176;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemAddRetentionSegmentDryRun() : base(Id, ItemClass) { }

        public static void Record(DataContext context, GdsSession gdsSession, bool useDestinationAsCityCode, DateTime segmentDate, string freeText, bool useCryptic, string note)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                    UseDestinationAsCityCode = useDestinationAsCityCode,
                    SegmentDate = segmentDate,
                    FreeText = freeText,
                    UseCryptic = useCryptic,
                    Note = note,
                });
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, bool useDestinationAsCityCode, DateTime segmentDate, string freeText, bool useCryptic, string note, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                    UseDestinationAsCityCode = useDestinationAsCityCode,
                    SegmentDate = segmentDate,
                    FreeText = freeText,
                    UseCryptic = useCryptic,
                    Note = note,
                }, ct);
        }

        public class Data
        {
            /// <summary>
            /// Both flags appear in the details only when true.
            /// </summary>
            public bool UseDestinationAsCityCode { get; set; }
            public DateTime SegmentDate { get; set; }
            public string FreeText { get; set; }
            public bool UseCryptic { get; set; }
            public string Note { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Fixed title, independent of the payload.
            return "The retention segment should added to the reservation but was ignored due to dry run mode.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if( data == null) return null;
            var sb = new StringBuilder();
            // The date line always comes first, in a fixed year-month-day pattern rather than the
            // back-office culture used by the retention segment result item.
            sb.AppendFormat("Segment date: {0:yyyy-MM-dd}", data.SegmentDate).AppendLine();
            // Blank or whitespace-only free text and note are skipped, so with both flags false
            // and no texts the output is just the date line.
            if( !string.IsNullOrWhiteSpace(data.FreeText) ) sb.AppendLine(data.FreeText);
            if (data.UseDestinationAsCityCode) sb.AppendLine("Use destination as city code.");
            if (data.UseCryptic) sb.AppendLine("Use cryptic mode.");
            // The note comes last, after the flags, and carries no "Note:" label.
            if (!string.IsNullOrWhiteSpace(data.Note)) sb.AppendLine(data.Note);

            return sb.ToString();
        }
    }
}
