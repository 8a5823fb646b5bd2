/*
 * Records and renders the event for a booking that, on re-read, held no new item of the kind named
 * by PqName after creation was attempted in one office, although rebooking options had been found
 * in another. Both record methods store the session's GDS type, the two office codes, the KeepTry
 * flag, the rebook list and the error text in a Data payload under this type's Id. The short error
 * and title cope with a missing payload; the detail views return null without one, and the HTML
 * view hands KeepTry events to the base rendering.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorAlienNoPqCreated : HistoryItemBase
    {
        #region Properties

        public class Data
        {
            public GdsEnum Gds { get; set; }
            /// <summary>
            /// Office where rebooking options were found; PqPcc is where creation of the item
            /// failed.
            /// </summary>
            public string Pcc { get; set; }
            public string PqPcc { get; set; }
            public bool KeepTry { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
            /// <summary>
            /// Failure text printed as given: on its own line in the text view, inside a pre block
            /// in HTML.
            /// </summary>
            public string Error { get; set; }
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
            string error,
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
                    Error = error
                }, ct);
        }

        protected override string OnGetShortError(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // GdsEnum.Unknown stands in when GetData yields nothing, so this line itself never
            // dereferences a null payload.
            return $"Rebook without {GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)}";
        }

        public override string ShowTitle(
            DataContext context,
            HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Only the Pcc office, the one the title names, is looked up; without a payload the
            // title reads as the PccName for Unknown followed by " '' (): No new stored fare."
            string pccCountryCode = data != null ? GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty : null;

            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.Pcc}' ({pccCountryCode}): No new stored fare.";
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

            // An office with no info or no country code yields an empty string, shown as e.g. 'XYZ
            // ()'.
            string pccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            string pqPccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
            // True adds a line saying that another office will be tried; false marks the failure
            // with ATTENTION and omits that line.
            if (data.KeepTry)
            {
                return $"No new {GdsSession.PqName(data.Gds)} in the booking after re-read.\n" +
                    $"Creating of {GdsSession.PqName(data.Gds)} in the {GdsSession.PccName(data.Gds)} {data.PqPcc} failed.\n" +
                    $"{data.Error}\n\n" +
                    $"System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).\n" +
                    $"Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.\n\n" +
                    $"Rebook:\n{data.Rebooked.ToString(true, true, true, false)}";
            }
            else
            {
                return $"No new {GdsSession.PqName(data.Gds)} in the booking after re-read.\n" +
                    $"Creating of {GdsSession.PqName(data.Gds)} in the {GdsSession.PccName(data.Gds)} {data.PqPcc} failed.\n" +
                    $"{data.Error}\n\n" +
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
            // Same order as the text view: missing item, failed creation, error, attention note,
            // then the rebook list with its last ToString argument set to true.
            return $"No new {GdsSession.PqName(data.Gds)} in the booking after re-read.<br/>\n" +
                $"Creating of {GdsSession.PqName(data.Gds)} in the {GdsSession.PccName(data.Gds)} {data.PqPcc} failed.\n" +
                $"<pre>{data.Error}</pre>\n" +
                $"<p><b>ATTENTION!</b>  System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).</p>" +
                $"\n<p>Rebook:<br/>\n{data.Rebooked.ToString(true, true, true, true)}</p>";
        }

        #endregion

        #region Constructor

        public HistoryItemFindBetterValueErrorAlienNoPqCreated()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        #endregion

        #region Fields

        /// <summary>
        /// Shared by the constructor and both record methods.
        /// </summary>
        private const int Id = 4043;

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
            string error)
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
                    Error = error
                });
        }
    }
}
