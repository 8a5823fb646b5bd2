/*
 * Records and titles a history event saying that a user started processing a PNR from the agent
 * console. RecordAsync packs the GDS, PNR and user name into a Data payload and passes it to
 * FastRecordAsync under event number 1300 with the Info class. ShowTitle reads the same payload
 * back from the stored event.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History
{
  public class HistoryItemAgentConsoleStarted: HistoryItemBase
  {
    #region static data
    private const int Id = 1300;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;
    #endregion

    public HistoryItemAgentConsoleStarted() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(DataContext context, GdsEnum gds, string pnr, string userName, 
      CancellationToken ct)
    {
      return FastRecordAsync(context, Id, ItemClass, null, new Data{ Gds = gds, Pnr = pnr, UserName = userName }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      var data = GetData<Data>(historyEvent);
      // If the stored event has no readable payload, a generic title is used instead of naming the
      // user and PNR.
      if (data == null) return "User initiated processing of PNR.";
      return $"User '{data.UserName}' initiated processing of PNR {data.Pnr} ({data.Gds} GDS)";
    }

    public class Data
    {
      // ReSharper disable UnusedAutoPropertyAccessor.Local
      public required GdsEnum Gds { get; set; }
      public required string Pnr { get; set; }
      public required string UserName { get; set; }
      // ReSharper restore UnusedAutoPropertyAccessor.Local
    }
  }
}
