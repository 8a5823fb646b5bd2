/*
 * Records an informational event after a new pricing has been created and the reservation
 * committed and reread. It keeps the session's GDS type so the title can use the name
 * GdsSession.PqName returns for that GDS.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemGdsStorePricingsActionSuccess : HistoryItemBase
{
    private const int Id = 5314;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public GdsEnum Gds { get; set; }
    }

    public HistoryItemGdsStorePricingsActionSuccess() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct) =>
        FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
        {
            Gds = gdsSession.GDSType
        }, ct);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // With no payload, default(GdsEnum) is passed to PqName, so the title still renders.
        return
            $"Created new {GdsSession.PqName(data?.Gds ?? default)} for actual pricing. Changes are committed to reservation and reservation has been reread."
            ;
    }
}
