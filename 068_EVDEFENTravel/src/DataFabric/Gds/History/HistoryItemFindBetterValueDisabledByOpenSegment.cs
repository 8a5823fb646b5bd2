/*
 * Defines Info entry 4072 for an optimization stopped by a segment with an open date. Record
 * stores an empty Data instance rather than null. ShowTitle returns fixed text, so no method here
 * reads the payload back.
 */
#region file 'History/HistoryItemFindBetterValueDisabledByOpenSegment.cs'
using WebLogBase;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

/// <summary>
/// Optimization disabled due to segments with open date
/// </summary>
public class HistoryItemFindBetterValueDisabledByOpenSegment : HistoryItemBase {
    private const int Id = 4072;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;


    public class Data {
    }


    public HistoryItemFindBetterValueDisabledByOpenSegment()
        : base(Id, ItemClass) {
    }


    public static void Record(DataContext context, GdsSession gdsSession)
        => FastRecord(context, Id, ItemClass, gdsSession, new Data());


    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        => "Optimization is disabled due to segment with open date.";
}
#endregion
