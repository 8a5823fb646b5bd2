/*
 * Records and renders a history event for an evaluation whose result in one office held segments
 * with unusable codes after rebooking options were found in another office. Both record methods
 * take the GDS type from the session and pack it with the office codes, the KeepTry flag, the
 * rebook list and the offending segments into a Data payload stored under this type's Id. The
 * display overrides read that payload back through GetData to build the short error, the title and
 * the text and HTML details.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorAlienBadSegmentStatus : HistoryItemBase
    {
        #region Properties

        /// <summary>
        /// Payload carried by each event and read back by the detail views; the texts treat Pcc as
        /// the office where rebooking options were found and PqPcc as the office where evaluation
        /// and creation ran.
        /// </summary>
        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string PqPcc { get; set; }
            /// <summary>
            /// Chooses the text wording and, for HTML, whether the base rendering replaces the
            /// custom markup.
            /// </summary>
            public bool KeepTry { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
            /// <summary>
            /// Must be non-null when details are shown, since it is enumerated directly: one line
            /// per segment in text, a table in HTML.
            /// </summary>
            public GdsFlightSegment[] Segments { get; set; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reading gdsSession.GDSType means a null session throws before anything is recorded.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(
            DataContext context,
            GdsSession gdsSession,
            string pcc,
            string pqPcc,
            bool keepTry,
            GdsSegmentRebookList rebooked,
            GdsFlightSegment[] segments,
            CancellationToken ct = default)
        {
            return RecordAsync(context, Id, keepTry ? WorkHistoryItemClassEnum.Info : WorkHistoryItemClassEnum.Info, gdsSession,
                new Data()
                {
                    Gds = gdsSession.GDSType,
                    Pcc = pcc,
                    PqPcc = pqPcc,
                    KeepTry = keepTry,
                    Rebooked = rebooked,
                    Segments = segments
                }, ct);
        }

        /// <summary>
        /// Fixed text that never reads the payload, so it is returned even for an event without
        /// Data.
        /// </summary>
        protected override string OnGetShortError(
            DataContext context,
            HistoryEvent historyEvent)
        {
            return "segments with unusable codes";
        }

        public override string ShowTitle(
            DataContext context,
            HistoryEvent historyEvent)
        {
            return "Evaluation has segments with unusable codes.";
        }

        public override string ShowDetails(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // A missing payload gives null details, not an empty string.
            if (data == null)
            {
                return null;
            }

            // A missing office record or country code becomes an empty string, so an unknown
            // office prints as e.g. 'XYZ ()' rather than throwing.
            string pccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            string pqPccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
            // True adds a line saying that another office will be tried; false prefixes the
            // failure with ATTENTION instead.
            if (data.KeepTry)
            {
                return $"The result of the evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} ({pqPccCountryCode}) has segments with unusable codes:\n{string.Join("\r\n", data.Segments.Select(x => x.ToString()))}\n\n" +
                    $"System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).\n" +
                    $"Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.\n\n" +
                    $"Rebook:\n{data.Rebooked.ToString(true, true, true, false)}";
            }
            else
            {
                return $"The result of the evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc}  ({pqPccCountryCode}) has segments with unusable codes:\n{string.Join("\r\n", data.Segments.Select(x => x.ToString()))}\n\n" +
                    $"ATTENTION: System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).\n\n" +
                    $"Rebook:\n{data.Rebooked.ToString(true, true, true, false)}";
            }
        }

        public override string ShowHtmlDetails(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null)
            {
                return null;
            }

            // With KeepTry the HTML view hands over to the base rendering, and none of the markup
            // below is built.
            if (data.KeepTry)
            {
                return base.ShowHtmlDetails(context, historyEvent);
            }

            string pccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            string pqPccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
            // Segments become an HTML table; the rebook list uses the same ToString call as the
            // text view, except that its last argument is true.
            return $"The result of the evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc}  has segments with unusable codes:" +
                $"<br/>\n{data.Segments.ToHtmlTable(false, false)}\n<p><b>ATTENTION!</b>  System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).</p>" +
                $"\n<p>Rebook:<br/>\n{data.Rebooked.ToString(true, true, true, true)}</p>";
        }

        #endregion

        #region Constructor

        public HistoryItemFindBetterValueErrorAlienBadSegmentStatus()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Shared by the constructor and both record methods, so the events they store and the type
        /// that displays them agree on one value.
        /// </summary>
        private const int Id = 4042;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        /// <summary>
        /// Synchronous record path; the class stored here depends on keepTry: Warning when true and
        /// Error when false.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, bool keepTry, GdsSegmentRebookList rebooked, GdsFlightSegment[] segments) {
            return Record(context, Id, keepTry ? WorkHistoryItemClassEnum.Warning : WorkHistoryItemClassEnum.Error, gdsSession, 
                new Data { Gds = gdsSession.GDSType, Pcc = pcc, PqPcc = pqPcc, KeepTry = keepTry, Rebooked = rebooked, Segments = segments });
        }
    }
}
