/*
 * Defines history entry 4005 of class Info, which has no payload. Record passes null as the data
 * to FastRecord along with the session, and ShowTitle returns fixed text without reading the
 * event.
 */
#region file 'History/HistoryItemFindBetterValueDisabledByNoCurrentPrice.cs'
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueDisabledByNoCurrentPrice : HistoryItemBase {
    private const int Id = 4005;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueDisabledByNoCurrentPrice()
        : base(Id, ItemClass) {
    }

    public static void Record(DataContext context, GdsSession gdsSession)
        => FastRecord(context, Id, ItemClass, gdsSession, null);

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "No current total for selected segments.";
}
#endregion
