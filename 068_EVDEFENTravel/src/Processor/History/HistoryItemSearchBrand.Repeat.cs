/*
 * Logs, at debug level, that a GDS session is looking up brands for a set of fare components.
 * Record stores the session's GDS type and the components, and uses the session as the origin.
 * ShowTitle returns fixed text, and ShowDetails lists each component's string form on its own
 * tab-indented line.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemSearchBrand : HistoryItemBase
    {
        private const int Id = 1045;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;


        public HistoryItemSearchBrand()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsFareComponent[] fareComponents)
        {
            var origin = gdsSession;
            FastRecord(context, Id, ItemClass, origin, new Data
            {
                Gds = gdsSession.GDSType,
                FareComponents = fareComponents
            });
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return $"Checking the possible use of the brand.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // The wording is singular only for exactly one component, and a null component renders
            // as an empty line. For example, two components give "following cases" followed by two
            // tabbed lines.
            return $"Lookup for the {(data.FareComponents.Length == 1 ? "following case" : "following cases")}:\n\t{string.Join("\r\n\t", data.FareComponents.Select(x => x?.ToString()))}";
        }

        public class Data
        {
            public GdsEnum Gds { get; set; }
            public GdsFareComponent[] FareComponents { get; set; }
        }
    }
}
