/*
 * Renders stored entries (id 7076) about coupons that could not be matched to segments. ShowTitle
 * always gives a fixed sentence. ShowDetails lists each compared parameter flag stored in the
 * payload and then appends the ticket results.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// Has no RecordAsync, so this class only renders entries already stored under its id. The V2 class
/// records entries with the same title.
/// </summary>
[Obsolete("Obsolete")]
public class HistoryItemHasRouteMismatchCouponsConditionFalse : HistoryItemConditionBase
  {
    private const int Id = 7076;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
      public ComparedCouponParametersEnum ComparedParameters { get; set; }
      public HasMismatchedCouponsCondition.TicketResult[] Results { get; set; }
    }

    public HistoryItemHasRouteMismatchCouponsConditionFalse() : base(Id, ItemClass)
    {
      
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      // Fixed text; the payload is not read.
      return $"Coupons that do not correspond to segments could not be detected by specified parameters.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
      var data = GetData<Data>(historyEvent);

      if (data == null)
        return null;

      var sb = new StringBuilder();

      sb.AppendLine("Checked parameters:");
      // Undefined is reported as a single line instead of running the flag loop.
      if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
      {
        sb.AppendLine("\tundefined.");
      }
      else
      {
        // Walks every declared enum value and prints those fully contained in ComparedParameters.
        foreach (ComparedCouponParametersEnum value in Enum.GetValues(typeof(ComparedCouponParametersEnum)))
        {
          // All and Undefined are combined or empty values, so they are skipped to avoid printing
          // an aggregate line next to the individual flags.
          if (value == ComparedCouponParametersEnum.All ||
            value == ComparedCouponParametersEnum.Undefined)
          {
            continue;
          }
          // A value prints only when all of its bits are set. For example, if ComparedParameters
          // holds two flags, exactly those two lines appear.
          if ((value & data.ComparedParameters) != value)
          {
            continue;
          }
          sb.Append("\t- ");
          sb.AppendLine(
            ComparedCouponParametersEnumHelper.DifferencesToHumanString(value, ", "));
        }
      }

      // Results use the older TicketResult type and are rendered by the mismatched-coupons result
      // entry.
      HistoryItemHasMismatchedCouponsConditionResult.AppendTicketResults(data.Results, sb);

      return sb.ToString();
    }
  }
