/*
 * Records and renders the history entry for a failure to switch the GDS session to another office
 * after rebooking options were found, under Id 4037 with Error as the class. Record stores Warning
 * instead when keepTry is set, while RecordAsync stores Error on both branches. Both factories
 * fill the same Data from the session's GDS type and the caller's arguments. The display overrides
 * read it back through GetData, look up country codes through GdsOfficeInfo.GetOfficeInfo, and
 * fall back to GdsEnum.Unknown when no Data is found.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueErrorAlienSwitchPcc : HistoryItemBase
    {
        private const int Id = 4037;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;
        public HistoryItemFindBetterValueErrorAlienSwitchPcc() : base(Id, ItemClass) { }

        /// <summary>
        /// Synchronous factory. keepTry = true records Warning, and false records ItemClass, which
        /// is Error. gdsSession is dereferenced for GDSType.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, bool keepTry, GdsSegmentRebookList rebooked, string lastError)
        {
            return Record(context, Id, keepTry ? WorkHistoryItemClassEnum.Warning : ItemClass, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                PqPcc = pqPcc,
                KeepTry = keepTry,
                Rebooked = rebooked,
                LastError = lastError
            });
        }

        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // When Data is missing, GdsEnum.Unknown is passed to PccName instead of a stored GDS
            // value.
            return $"Change {GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} error";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // countryCode is null without Data and empty when no office info exists, so the title
            // shows "()" in both cases.
            var countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Unknown)} '{data?.Pcc}' ({countryCode}): Cannot switch session context.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // Both country codes are resolved before the conditional because both texts print both
            // offices.
            var pccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            var pqPccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
            // One conditional expression builds either the retry text or the ATTENTION text. Each
            // puts LastError on its own line after the first sentence and ends with the segments
            // from ToString(true, true, true).
            return data.KeepTry ?
                $"Cannot switch session to {GdsSession.PccName(data.Gds)} {data.PqPcc} for {GdsSession.PqName(data.Gds)} creation.\n{data.LastError}\n\nSystem found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).\nKeep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.\n\nRebook:\n{data.Rebooked.ToString(true, true, true)}"
                :
                $"Cannot switch session to {GdsSession.PccName(data.Gds)} {data.Pcc} for {GdsSession.PqName(data.Gds)} creation.\n{data.LastError}\n\nATTENTION! System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).\n\nRebook:\n{data.Rebooked.ToString(true, true, true)}";
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // KeepTry events use the base implementation. The custom HTML wraps LastError in pre
            // and renders the segments with a fourth true argument.
            if (data.KeepTry) return base.ShowHtmlDetails(context, historyEvent);
            var pccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? string.Empty;
            var pqPccCountryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc)?.GetCountryCode(context) ?? string.Empty;
            return $"Cannot switch session to {GdsSession.PccName(data.Gds)} {data.PqPcc} for {GdsSession.PqName(data.Gds)} creation.\n<pre>{data.LastError}</pre>\n<p><b>ATTENTION!</b> System found rebooking options in {data.Pcc} ({pccCountryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({pqPccCountryCode}).</p>\n<p>Rebook:<br/>\n{data.Rebooked.ToString(true, true, true, true)}</p>";
        }

        /// <summary>
        /// Payload written by both factories and read back through GetData&lt;Data&gt;.
        /// </summary>
        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string PqPcc { get; set; }
            public bool KeepTry { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
            public string LastError { get; set; }
            /// <summary>
            /// Explicit parameterless constructor. Both factories create Data with an object
            /// initializer, which needs an accessible parameterless constructor.
            /// </summary>
            public Data() : base() { }
        }

        /// <summary>
        /// Asynchronous factory. Both branches of the keepTry test give Error, so it never records
        /// the Warning that Record uses for keepTry.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, bool keepTry, GdsSegmentRebookList rebooked, string lastError, CancellationToken ct = default)
        {
            return RecordAsync(context, Id, keepTry ? WorkHistoryItemClassEnum.Error : WorkHistoryItemClassEnum.Error, gdsSession, new Data
            {
                Gds = gdsSession.GDSType,
                Pcc = pcc,
                PqPcc = pqPcc,
                KeepTry = keepTry,
                Rebooked = rebooked,
                LastError = lastError
            }, ct);
        }
    }
}
