/*
 * Records a history entry saying the vendor remark write found the reservation not loaded in the
 * GDS session. The PNR is stored in Data for use in the title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteVendorRemarkNoBook : HistoryItemBase
{
    private const int Id = 5494;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        /// <summary>
        /// PNR.
        /// </summary>
        public string Pnr { get; set; }
    }

    public HistoryItemWriteVendorRemarkNoBook() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pnr, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Pnr = pnr }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Missing data or a null Pnr renders as empty text between "PNR" and the rest of the
        // sentence, without throwing.
        return $"PNR {data?.Pnr} not loaded into the GDS session.";
    }
}
