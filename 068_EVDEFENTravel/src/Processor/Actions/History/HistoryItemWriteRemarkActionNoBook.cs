/*
 * Records a history entry saying the remark write found the reservation not loaded in the GDS
 * session. The PNR is stored in Data so ShowTitle can name it.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteRemarkActionNoBook : HistoryItemBase
{
    private const int Id = 5117;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        /// <summary>
        /// PNR.
        /// </summary>
        public string Pnr { get; set; }
    }

    public HistoryItemWriteRemarkActionNoBook() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pnr, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Pnr = pnr }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Missing data or a null Pnr interpolates as empty text, which leaves two spaces after
        // "PNR" instead of throwing.
        return $"PNR {data?.Pnr} not loaded into the GDS session.";
    }
}
