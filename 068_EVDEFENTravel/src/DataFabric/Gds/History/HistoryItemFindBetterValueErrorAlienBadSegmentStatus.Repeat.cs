/*
 * Records and renders a history entry, id 4042, for an evaluation whose segments carry unusable
 * codes after rebooking options were found. Record stores both PCCs, the rebook and the offending
 * segments, using the Warning class when KeepTry is set and Error otherwise. The title and short
 * error are fixed strings. Only the detail methods read the payload, and each picks its wording
 * from KeepTry.
 */
using System.Linq;

using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History {
    public class HistoryItemFindBetterValueErrorAlienBadSegmentStatus : HistoryItemBase {
        private const int Id = 4042;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string PqPcc { get; set; }
            public bool KeepTry { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
            public GdsFlightSegment[] Segments { get; set; }
        }

        public HistoryItemFindBetterValueErrorAlienBadSegmentStatus() 
            : base(Id, ItemClass, default(SpecialIndicatorEnum)) {}

        /// <summary>
        /// KeepTry true is stored with the Warning class and false with Error. The constructor's
        /// ItemClass is only the default.
        /// </summary>
        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, string pqPcc, bool keepTry, GdsSegmentRebookList rebooked, GdsFlightSegment[] segments) {
            return Record(context, Id, keepTry ? WorkHistoryItemClassEnum.Warning : WorkHistoryItemClassEnum.Error, gdsSession, 
                new Data { Gds = gdsSession.GDSType, Pcc = pcc, PqPcc = pqPcc, KeepTry = keepTry, Rebooked = rebooked, Segments = segments });
        }

        /// <summary>
        /// Does not read the payload, so it returns the same text even when GetData would give
        /// null.
        /// </summary>
        protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent) {
            return "segments with unusable codes";
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
            return "Evaluation has segments with unusable codes.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // Two lookups are made: Pcc is where rebooking options were found and PqPcc is where
            // creation failed. An unknown office gives an empty code.
            string countryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
            string countryCodePq = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, false)?.GetCountryCode(context) ?? string.Empty;

            // Both branches list each segment on its own CRLF-separated line. KeepTry adds the
            // "Keep trying" line; otherwise the failure line is prefixed with ATTENTION.
            if (data.KeepTry)
                return $@"The result of the evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc} ({countryCodePq}) has segments with unusable codes:
{string.Join("\r\n", data.Segments.Select(x => x.ToString()))}

System found rebooking options in {data.Pcc} ({countryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({countryCodePq}).
Keep trying to create new {GdsSession.PqName(data.Gds)} in another {GdsSession.PccName(data.Gds)}.

Rebook:
{data.Rebooked.ToString(true, true, true, false)}";
            else
                return $@"The result of the evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc}  ({countryCodePq}) has segments with unusable codes:
{string.Join("\r\n", data.Segments.Select(x => x.ToString()))}

ATTENTION: System found rebooking options in {data.Pcc} ({countryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({countryCodePq}).

Rebook:
{data.Rebooked.ToString(true, true, true, false)}";
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent) {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // With KeepTry the HTML comes from the base class, so only the non-KeepTry case is
            // built here. The country codes are looked up only after this check.
            if (data.KeepTry)
                return base.ShowHtmlDetails(context, historyEvent);

            string countryCode = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc, false)?.GetCountryCode(context) ?? string.Empty;
            string countryCodePq = GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.PqPcc, false)?.GetCountryCode(context) ?? string.Empty;

            // Segments are shown as a table from GdsFlightSegmentHelper.ToHtmlTable, in place of
            // the line list used in plain text.
            return $@"The result of the evaluation in the {GdsSession.PccName(data.Gds)} {data.PqPcc}  has segments with unusable codes:<br/>
{GdsFlightSegmentHelper.ToHtmlTable(data.Segments, false, false)}
<p><b>ATTENTION!</b>  System found rebooking options in {data.Pcc} ({countryCode}), but failed to create {GdsSession.PqName(data.Gds)} in {data.PqPcc} ({countryCodePq}).</p>
<p>Rebook:<br/>
{data.Rebooked.ToString(true, true, true, true)}</p>";
        }   
    }
}
