/*
 * Describes an Info-class history event logged when fare evaluation returned no values, keeping
 * the GDS type, the office code and the error text. Record and RecordAsync build the same Data,
 * and ShowTitle and ShowDetails read it back from the event.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Guard;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueNoPrices : HistoryItemBase
    {
        private const int Id = 4015;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemFindBetterValueNoPrices() : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, string error)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, Error = error });
        }

        /// <summary>
        /// Carries the same payload as Record, but goes through the base RecordAsync so the
        /// caller's cancellation token is passed on.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, string error, CancellationToken ct)
        {
            return RecordAsync(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc, Error = error }, ct: ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            // There is no empty-string fallback here, yet a null country code still prints as "()"
            // because interpolation renders null as nothing.
            var countryCode = dt == null ? null : GdsOfficeInfo.GetOfficeInfo(context, dt.Gds, dt.Pcc, false)?.GetCountryCode(context);
            return $"{GdsSession.PccName(dt?.Gds ?? 0)} '{dt?.Pcc}' ({countryCode}): Evaluation did not return values.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            // Unlike the sibling items, this returns an empty string rather than null when there
            // is no Data or no error text.
            return dt?.Error ?? "";
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
            public string Error { get; set; }
        }
    }
}
