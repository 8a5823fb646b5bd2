/*
 * Records and renders a history entry about a retention segment added to a reservation, with class
 * Info and identifier 5237. Record and RecordAsync pack the segment text, date, optional note and
 * an added flag into a Data payload. They pass it with the GDS session to the base FastRecord or
 * FastRecordAsync. ShowTitle and ShowDetails later read that payload back from a stored
 * HistoryEvent to build the text users see.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryAddRetentionSegmentResult : HistoryItemBase
    {
        /// <summary>
        /// The same identifier and class go to the base constructor and to both record calls, so
        /// stored events and this renderer share one key.
        /// </summary>
        private const int Id = 5237;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryAddRetentionSegmentResult() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// added defaults to true; pass false together with a note to have ShowDetails show only
        /// that note.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, string text, DateTime retDate, bool added = true, string note = null)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data {Text = text, RetentionSegmentDate = retDate, Note = note, Added = added});
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string text, DateTime retDate, bool added = true, string note = null, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {Text = text, RetentionSegmentDate = retDate, Note = note, Added = added}, ct);
        }

        public class Data
        {
            public string Text { get; set; }
            public DateTime RetentionSegmentDate { get; set; }
            public string Note { get; set; }
            public bool Added { get; set; }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Add retention segment";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The note alone is shown only when the segment was not added and the note has text;
            // for example, Added=false with an empty note still falls through to the full "Added
            // retention segment" summary.
            if (!data.Added && !string.IsNullOrWhiteSpace(data.Note))
            {
                return data.Note;
            }
            // The date uses the short-date pattern "d" in the back-office culture, and the Note
            // line appears only when the note has non-whitespace text; each line ends in CRLF.
            return $"Added retention segment with date: {data.RetentionSegmentDate.ToString("d", GlobalSettings.BackofficeCulture)};" + "\r\n"
                   + $"{(string.IsNullOrWhiteSpace(data.Note) ? "" : $"Note: {data.Note}" + "\r\n")}"
                   + $"Text: {data.Text}";
        }
    }
}
