/*
 * Records and renders the event for an evaluation in one office that returned no values, keeping
 * the last error, after rebooking options were found in another office. Both record methods store
 * the session's GDS type, the two office codes, the KeepTry flag, the rebook list and that last
 * error in a Data payload under this type's Id. The title and short error still produce text when
 * GetData yields nothing; the detail views need the payload, and the HTML view passes KeepTry
 * events to the base rendering.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorAlienNoPrice : HistoryItemBase
    {
        #region Properties

        public class Data
        {
            public GdsEnum Gds { get; set; }
            /// <summary>
            /// Office where rebooking options were found; PqPcc is where the evaluation ran without
            /// returning values.
            /// </summary>
            public string Pcc { get; set; }
            public string PqPcc { get; set; }
            public bool KeepTry { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
            /// <summary>
            /// Printed right after the sentence saying that the evaluation returned no values: as
            /// plain text in the text view, inside a pre block in HTML.
            /// </summary>
            public string LastError { get; set; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A null gdsSession throws on GDSType before the record call.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(
            DataContext context,
            GdsSession gdsSession,
            string pcc,
            string pqPcc,
            bool keepTry,
            GdsSegmentRebookList rebooked,
            string lastError,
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
                    LastError = lastError
                }, ct);
        }

        protected override string OnGetShortError(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // GdsEnum.Unknown stands in when GetData yields nothing, so this line never
            // dereferences a null payload.
            return $"Rebook without {GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)}";
        }

        public override string ShowTitle(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Both codes are null without a payload; with one, an office lacking info or a country
            // code gives an empty string.
            string pccCountryCode = data != null ? GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty : null;
            string pqPccCountryCode = data != null ? GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty : null;

            // With no payload the title becomes the PccName for Unknown followed by " '' ():
            // Evaluation did not return values in  ()."
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.Pcc}' ({pccCountryCode}): Evaluation did not return values in {data?.PqPcc} ({pqPccCountryCode}).";
        }

        public override string ShowDetails(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Details need the payload and are null without it.
            if (data == null)
            {
                return null;
            }

            string pccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            string pqPccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
            // True adds a line saying that another office will be tried; false marks the failure
            // with ATTENTION instead.
            if (data.KeepTry)
            {
                return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} did not return values.\n{data.LastError}\n\n" +
                    $"System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).\n" +
                    $"Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.\n\n" +
                    $"Rebook:\n{data.Rebooked.ToString(true, true, true, false)}";
            }
            else
            {
                return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} did not return values.\n{data.LastError}\n\n" +
                    $"ATTENTION! System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).\n\n" +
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

            // For KeepTry events the HTML view defers to the base rendering, so none of the markup
            // below applies.
            if (data.KeepTry)
            {
                return base.ShowHtmlDetails(context, historyEvent);
            }

            string pccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            string pqPccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
            // The rebook list is rendered with its last ToString argument set to true, which is
            // the one difference from the text view's call.
            return $"Reservation evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} did not return values.\n" +
                $"<pre>{data.LastError}</pre>\n<p><b>ATTENTION!</b>  System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).</p>" +
                $"\n<p>Rebook:<br/>\n{data.Rebooked.ToString(true, true, true, true)}</p>";
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Passes the shared Id and the Info class, with no special indicator, to the base.
        /// </summary>
        public HistoryItemFindBetterValueErrorAlienNoPrice()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Shared by the constructor and both record methods.
        /// </summary>
        private const int Id = 4039;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        #endregion

        /// <summary>
        /// Synchronous record path; keepTry true stores the Error class, and false stores
        /// ItemClass, which is Info.
        /// </summary>
        public static HistoryEvent Record(
            DataContext context,
            GdsSession gdsSession,
            string pcc,
            string pqPcc,
            bool keepTry,
            GdsSegmentRebookList rebooked,
            string lastError)
        {
            return Record(
                context,
                Id,
                keepTry ? WorkHistoryItemClassEnum.Error : ItemClass,
                gdsSession,
                new Data
                {
                    Gds = gdsSession.GDSType,
                    Pcc = pcc,
                    PqPcc = pqPcc,
                    KeepTry = keepTry,
                    Rebooked = rebooked,
                    LastError = lastError
                });
        }
    }
}
