/*
 * Records and renders an Info history entry saying that the reservation route changed in the
 * parameters checked by a HasRouteChangesTicketCondition. RecordAsync stores the condition id, the
 * condition's ComparedParameters and only the differing results. ShowDetails rebuilds a text
 * report from that payload: a list of the checked parameter flags followed by the results,
 * formatted by AppendCompareResults on HistoryItemHasRouteChangesConditionResult.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasRouteChangesTicketConditionTrue : HistoryItemConditionBase
  {
    private const int Id = 7094;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
      public ComparedCouponParametersEnum ComparedParameters { get; set; }
      public HasRouteChangesCondition.Difference[] Results { get; set; }
    }

    public HistoryItemHasRouteChangesTicketConditionTrue() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession,
      HasRouteChangesTicketCondition condition, HasRouteChangesCondition.Difference[] awaitedFails, CancellationToken ct)
    {
      // Differences typed Undefined are filtered out before storing, so the entry only shows
      // segments that actually differ. If every difference is Undefined, an empty array is stored.
      // Where throws ArgumentNullException on a null awaitedFails.
      return FastRecordAsync(context, Id, ItemClass,
        gdsSession, new Data
        {
          ConditionId = condition.Id,
          ComparedParameters = condition.ComparedParameters,
          Results = awaitedFails.Where(y => y.DifferenceType != ComparedCouponParametersEnum.Undefined).ToArray()
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      return $"Reservation route changed in the specified parameters.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      var data = GetData<Data>(historyEvent);

      if (data == null)
        return null;

      var sb = new StringBuilder();

      sb.AppendLine("Checked parameters:");
      if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
      {
        sb.AppendLine("\tundefined.");
      }
      else
      {
        // Enum.GetValues yields every defined member, and the two checks below reduce it to the
        // single or combined flags wholly contained in ComparedParameters. For example, a member
        // worth 2 is printed for ComparedParameters 3 but not for 5.
        foreach (ComparedCouponParametersEnum value in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
        {
          if (value == ComparedCouponParametersEnum.All ||
            value == ComparedCouponParametersEnum.Undefined)
          {
            continue;
          }
          if ((value & data.ComparedParameters) != value)
          {
            continue;
          }
          sb.Append("\t- ");
          sb.AppendLine(
            ComparedCouponParametersEnumHelper.DifferencesToHumanString(value, ", "));
        }
      }

      HistoryItemHasRouteChangesConditionResult.AppendCompareResults(data.Results, sb);

      return sb.ToString();
    }
  }
