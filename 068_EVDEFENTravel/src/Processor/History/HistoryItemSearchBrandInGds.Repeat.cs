/*
 * Debug history entry for a brand lookup of a single fare component inside a GDS, linked to the
 * session that made it. Record captures the session's GDS type and the component. The title names
 * the GDS, and the details show the component's string form.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemSearchBrandInGds : HistoryItemBase
    {
        private const int Id = 1047;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;


        public HistoryItemSearchBrandInGds()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsFareComponent fareComponent)
        {
            var origin = gdsSession;
            FastRecord(context, Id, ItemClass, origin, new Data
            {
                Gds = gdsSession.GDSType,
                FareComponent = fareComponent
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            // When no payload can be read, the title shows the GDS enum's default value instead of
            // throwing.
            return $"Checking the possible use of the brand in the {data?.Gds ?? default(GdsEnum)}.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null) return null;
            return $"Lookup for fare component:\n\t{data.FareComponent}";
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public GdsFareComponent FareComponent { get; set; }
        }
    }
}
