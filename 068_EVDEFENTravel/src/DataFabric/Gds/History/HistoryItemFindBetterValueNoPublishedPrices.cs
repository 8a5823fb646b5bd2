/*
 * Describes an Info-class history event logged when no published fare is available to compare
 * against. Record keeps only the GDS type and the office code, which the title turns into one line
 * with the office's country code.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Guard;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
    public class HistoryItemFindBetterValueNoPublishedPrices : HistoryItemBase
    {
        private const int Id = 4030;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemFindBetterValueNoPublishedPrices() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, string pcc)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Gds = gdsSession.GDSType, Pcc = pcc });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var dt = GetData<Data>(historyEvent);
            var countryCode = dt != null
                ? GdsOfficeInfo.GetOfficeInfo(context, dt.Gds, dt.Pcc, false)?.GetCountryCode(context) ?? string.Empty
                : null;

            // Without Data, the GDS falls back to enum value 0 and the office code prints as
            // empty.
            return $"{GdsSession.PccName(dt?.Gds ?? 0)} '{dt?.Pcc}' ({countryCode}): No published fare to compare.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // This event carries no detail text, whatever its Data holds.
            return null;
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public string Pcc { get; set; }
        }
    }
}
