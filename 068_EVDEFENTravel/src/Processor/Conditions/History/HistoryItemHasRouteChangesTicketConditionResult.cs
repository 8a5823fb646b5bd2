/*
 * Records a Trace history entry with the inputs and outputs of a route comparison between the
 * current reservation segments and the ticketed base segments, and renders it as text. RecordAsync
 * stores the condition id, its ComparedParameters, all reservation segments, the base segments and
 * the per-segment differences. ShowDetails prints the checked parameters, the comparison results,
 * then both segment lists, each with a fallback line when empty. AppendCompareResults is public
 * and static, so it formats a Difference array into any StringBuilder without needing an event.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasRouteChangesTicketConditionResult : HistoryItemConditionBase
  {
    private const int Id = 7093;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public class Data : DataBase
    {
      public ComparedCouponParametersEnum ComparedParameters { get; set; }
      public GdsFlightSegment[] AllSegments { get; set; }
      public GdsTinyFlightSegment[] BaseSegments { get; set; }
      public HasRouteChangesCondition.Difference[] Results { get; set; }
    }

    public HistoryItemHasRouteChangesTicketConditionResult() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// awaitedFails is stored unfiltered, so differences whose type is Undefined are kept and later
    /// shown as "No differences."
    /// </summary>
    public static Task RecordAsync(DataContext context, GdsSession gdsSession,
      HasRouteChangesTicketCondition condition,
      GdsFlightSegment[] allSegments,
      GdsTinyFlightSegment[] baseSegments,
      HasRouteChangesCondition.Difference[] awaitedFails,
      CancellationToken ct)
    {
      return FastRecordAsync(context, Id, ItemClass,
        gdsSession, new Data
        {
          ConditionId = condition.Id,
          ComparedParameters = condition.ComparedParameters,
          AllSegments = allSegments,
          BaseSegments = baseSegments,
          Results = awaitedFails
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      return "Comparing current route with ticketed route.";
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

      sb.AppendLine("Comparison results:");

      // AppendCompareResults below writes the results and ends each one with a blank line.
      AppendCompareResults(data.Results, sb);

      sb.AppendLine();

      sb.AppendLine("Reservation flights segments:");
      // The lifted Length comparison is false for both null and empty arrays, so either case
      // prints the fallback line. The same pattern guards BaseSegments further down.
      if (data.AllSegments?.Length > 0)
      {
        foreach (var segment in data.AllSegments)
        {
          sb.AppendLine(segment.ToHumanString());
        }
      }
      else
      {
        sb.AppendLine("No segments.");
      }

      sb.AppendLine();
      sb.AppendLine("Base segments:");
      if (data.BaseSegments?.Length > 0)
      {
        foreach (var segment in data.BaseSegments)
        {
          sb.AppendLine(segment.ToHumanString());
        }
      }
      else
      {
        sb.AppendLine("No base segments.");
      }

      return sb.ToString();
    }

    /// <summary>
    /// Writes one block per Difference. Each block has the base segment line, then the current
    /// segment (taken from CompareSegment first, otherwise from CandidateSegments), then the
    /// difference verdict. A null or empty array writes only the " everything matches." line.
    /// </summary>
    public static void AppendCompareResults(HasRouteChangesCondition.Difference[] results, StringBuilder sb)
    {
      if (results?.Length > 0)
      {
        foreach (var result in results)
        {
          sb.AppendFormat("\tBase segment:  {0}\n", result.BaseSegment.ToHumanString());
          // An explicit CompareSegment takes priority, and CandidateSegments is consulted only
          // when it is null.
          if (result.CompareSegment != null)
          {
            sb.AppendFormat("\tCurrent segment: {0}\n", result.CompareSegment.ToHumanString());
            if (result.DifferenceType == ComparedCouponParametersEnum.Undefined)
              sb.AppendLine("\t\tNo differences.");
            else
              sb.AppendFormat("\t\tDiffers in: {0}.\n",
                ComparedCouponParametersEnumHelper.DifferencesToHumanString(result.DifferenceType, ", "));
          }
          else if (result.CandidateSegments?.Length == 1)
          {
            // Exactly one candidate is treated like a direct match and printed as the current
            // segment.
            sb.AppendFormat("\tCurrent segment: {0}\n", result.CandidateSegments[0].ToHumanString());
            if (result.DifferenceType == ComparedCouponParametersEnum.Undefined)
              sb.AppendLine("\t\tNo differences.");
            else
              sb.AppendFormat("\t\tDiffers in: {0}.\n",
                ComparedCouponParametersEnumHelper.DifferencesToHumanString(result.DifferenceType, ", "));
          }
          else
          {
            // Several candidates are all listed under a warning because no single segment could be
            // paired. The DifferenceType is still reported once for the whole group.
            if (result.CandidateSegments?.Length > 1)
            {
              foreach (var segment in result.CandidateSegments)
              {
                sb.AppendFormat("\tSegment: {0}\n", segment.ToHumanString());
              }
              sb.AppendLine("\t\tWarning! Multiple segments matching the base segment.");
              if (result.DifferenceType == ComparedCouponParametersEnum.Undefined)
                sb.AppendLine("\t\tNo differences.");
              else
                sb.AppendFormat("\t\tDiffers in: {0}.\n",
                  ComparedCouponParametersEnumHelper.DifferencesToHumanString(result.DifferenceType, ", "));
            }
            else if ((result.CandidateSegments?.Length ?? 0) == 0)
            {
              // With no candidates, no difference line is written. The SegmentRemoved bit of
              // DifferenceType picks the message: if the bit is set the matching segment was
              // removed, otherwise nothing matched.
              sb.AppendLine((result.DifferenceType & ComparedCouponParametersEnum.SegmentRemoved) ==
                  ComparedCouponParametersEnum.SegmentRemoved
                ? "\t\tSegment matching the base segment was removed."
                : "\t\tNo segments matching the base segment.");
            }
          }

          sb.AppendLine();
        }
      }
      else
      {
        sb.AppendLine(" everything matches.");
      }
    }
  }
