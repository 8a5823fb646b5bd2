/*
 * Records and renders a warning that a dry run reached the point where a fare would be stored. The
 * prices that would have been saved are kept together with the step id. The title is fixed text,
 * and the details list the stored prices.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
  public class HistoryItemStartStepDryRunSaveMask : HistoryItemStepBase
  {
    public class Data : DataBase
    {
      [JsonProperty]
      public GdsEvaluation[] Prices { get; set; }
    }

    private const int Id = 1301 + 1758; // HistoryItemStartStepDryRunSaveMask 
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
    public HistoryItemStartStepDryRunSaveMask() : base(Id, ItemClass) { }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsEvaluation[] prices, CancellationToken ct)
    {
      return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data()
      {
        StepId = step.Id,
        Prices = prices
      }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      return "Dry run! The system should store the fare at this point.";
    }

    /// <summary>
    /// The output depends only on the stored Prices array.
    /// </summary>
    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      Data data = GetData<Data>(historyEvent);
      if (data?.Prices?.Length > 0)
      {
        // Each price is displayed with all flags and the results are joined by newlines. A null or
        // empty Prices array gives null details.
        return string.Join("\n", data.Prices.Select(x => x.Display(GdsPQ.DisplayFlags.All)));
      }
      return null;
    }
  }
}
