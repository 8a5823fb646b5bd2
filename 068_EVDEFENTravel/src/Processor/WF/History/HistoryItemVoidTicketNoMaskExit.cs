/*
 * Records an Info history event, id 5210, noting that a void attempt was ignored and exits on
 * Error because the existing fare could not be recreated. It stores the GDS type, though the fixed
 * title does not read it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemVoidTicketNoMaskExit: HistoryItemBase
{
    private const int Id = 5210;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public GdsEnum Gds { get; set; }
    }

    public HistoryItemVoidTicketNoMaskExit() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession session, CancellationToken ct)
    {
        var data = new Data { Gds = session.GDSType };
        return FastRecordAsync(context, Id, ItemClass, session, data, ct);
    }


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Void attempt is ignored and exits on \"Error\" due to system not being able to re-create the existing fare prior to void.";
    }
}
