/*
 * Records that an Amadeus session's itinerary history was merged with a parent PNR, and renders
 * that event's title. Record runs synchronously: it passes the session and a Data object holding
 * the PNR to FastRecord under Id 13000 and the Debug class. ShowTitle recovers that Data with
 * GetData.
 */
namespace EVDEFEN.Travel.Amadeus.History
{
    public class HistoryItemMergedItineraryHistory : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;
        private const int Id = 13000;

        /// <summary>
        /// The same Id and ItemClass constants feed the constructor and Record, which keeps the
        /// stored event and its renderer matched.
        /// </summary>
        public HistoryItemMergedItineraryHistory() : base(Id, ItemClass, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        public static void Record(BrivoLio.DataContext context, EVDEFEN.Travel.Amadeus.DataFabric.Gds.AmadeusSession session, string parentPnr)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, session, new Data
            {
                ParentPnr = parentPnr
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<Data>(historyEvent);
            // A null Data, or a null ParentPnr, is interpolated as empty text, which gives "parent
            // PNR .".
            return $"Itinerary history merged with parent PNR {data?.ParentPnr}.";
        }

        public class Data
        {
            public string ParentPnr { get; set; }
        }
    }
}
