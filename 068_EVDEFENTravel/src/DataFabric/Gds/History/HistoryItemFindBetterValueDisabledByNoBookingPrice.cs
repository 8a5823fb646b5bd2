/*
 * Records and titles a history event saying the reservation has no current total, with no data
 * stored alongside it.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
  public class HistoryItemFindBetterValueDisabledByNoBookingPrice : HistoryItemBase
  {
    private const int Id = 4006;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemFindBetterValueDisabledByNoBookingPrice()
      : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession)
    {
      // Null data is passed, so no renderer reads Data here and only the fixed title is shown.
      FastRecord(context, Id, ItemClass, gdsSession, null);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      return "No current total for reservation.";
    }
  }
}
