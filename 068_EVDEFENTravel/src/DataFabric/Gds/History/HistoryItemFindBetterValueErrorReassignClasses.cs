/*
 * Records and renders a history event for an error while reassigning reservation classes on
 * segments that were not rebooked. Record and RecordAsync both pack the session's GDS type, the
 * office code, the error text and the rebook list into Data. They then hand it to FastRecord or
 * FastRecordAsync under the same Id and item class. ShowTitle and ShowDetails read the stored Data
 * back through GetData and turn it into a one-line title and a multi-line detail text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorReassignClasses : HistoryItemBase
    {
        private const int Id = 4057;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
        public HistoryItemFindBetterValueErrorReassignClasses() : base(Id, ItemClass) { }

        /// <summary>
        /// Synchronous counterpart of RecordAsync; it builds the same Data shape but passes no
        /// cancellation token.
        /// </summary>
        public static void Record(DataContext context, GdsSession gdsSession, string pcc, string error, GdsSegmentRebookList rebooked)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                Error = error,
                Rebooked = rebooked
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The ?? applies inside the else branch, so the result is null without data and empty
            // when the office or country code is missing; both render as "()".
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            // Without data the GDS falls back to GdsEnum.Unknown and the quoted office code is
            // empty, so the title keeps its shape.
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.Pcc}' ({countryCode}): Cannot reassign reservation classes.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The detail text is the header line, the error text, a blank line and then the rebook
            // list printed by ToString with three flags.
            return data == null ? null : "Reassigning of reservation classes on non-rebooked segments completed with error:\n" + data.Error + "\n\nSegments rebook:\n" + data.Rebooked.ToString(false, true, true);
        }

        /// <summary>
        /// The parameterless constructor lets the payload be created when GetData reads a stored
        /// event back.
        /// </summary>
        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Error { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
            public Data() : base() { }
        }

        /// <summary>
        /// Asynchronous form of Record: the payload is the same, but it goes to FastRecordAsync
        /// together with the cancellation token.
        /// </summary>
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string error, GdsSegmentRebookList rebooked, 
            System.Threading.CancellationToken ct)
        {
            Data d = new Data() { Gds = gdsSession.GDSType, Pcc = pcc, Error = error, Rebooked = rebooked };
            return FastRecordAsync(context, Id, ItemClass, gdsSession, d, ct);
        }
    }
}
