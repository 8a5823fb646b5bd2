/*
 * Records an error entry when the PNR was not loaded into the GDS session before a remark write,
 * keeping the PNR for the title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History

{
    public class HistoryItemWriteRemarkActionNoBook : HistoryItemBase
    {
        public class Data
        {
            public string Pnr { get; set; }
        }

        private const int Id = 5117;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemWriteRemarkActionNoBook() : base(Id, ItemClass, SpecialIndicatorEnum.None)
        {
        }

        public static void Record(DataContext context, Travel.DataFabric.Gds.GdsSession gdsSession, string pnr)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data { Pnr = pnr });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // With no Data the PNR part is empty and the title still renders; the class does not
            // override ShowDetails.
            Data data = GetData<Data>(historyEvent);
            return $"PNR {data?.Pnr} not loaded into the GDS session.";
        }
    }
}
