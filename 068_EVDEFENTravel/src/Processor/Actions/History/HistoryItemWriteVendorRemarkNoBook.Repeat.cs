/*
 * Records and shows an info-class history entry noting that a PNR was not loaded into the GDS
 * session: Record wraps the PNR in Data for FastRecord, and ShowTitle reads it back into the
 * title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteVendorRemarkNoBook : HistoryItemBase
{
    private const int Id = 5494;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemWriteVendorRemarkNoBook()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, string pnr)
    {
        FastRecord(context, Id, ItemClass, gdsSession,
            new Data
            {
                Pnr = pnr
            });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // With no Data on the event, the PNR shows as empty instead of throwing.
        return $"PNR {data?.Pnr} not loaded into the GDS session.";
    }

    public class Data
    {
        public string Pnr { get; set; }
    }
}
