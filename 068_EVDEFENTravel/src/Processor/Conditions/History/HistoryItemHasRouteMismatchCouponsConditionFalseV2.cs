/*
 * Records and renders an Info history entry, as plain text and as HTML, saying that coupons not
 * matching segments could not be detected under the parameters of a
 * HasRouteMismatchCouponsCondition. RecordAsync converts the TicketResultV2 array into a
 * CouponSegmentCompareResultVisualizer when recording and stores it with the condition id and
 * ComparedParameters. ShowDetails and ShowHtmlDetails walk the same parameter flags, then let the
 * stored visualizer print itself into the builder, so both views share one stored form of the
 * results.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemHasRouteMismatchCouponsConditionFalseV2 : HistoryItemConditionBase
  {
    private const int Id = 7112;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data : DataBase
    {
      /// <summary>
      /// JsonProperty sets the serialized keys to "Params" and "R". Renaming the C# properties
      /// leaves those keys unchanged, but editing the attribute strings changes the keys
      /// Newtonsoft.Json writes and expects when reading.
      /// </summary>
      [JsonProperty("Params")]
      public ComparedCouponParametersEnum ComparedParameters { get; set; }

      [JsonProperty("R")]
      public CouponSegmentCompareResultVisualizer Results { get; set; }
    }

    public HistoryItemHasRouteMismatchCouponsConditionFalseV2() : base(Id, ItemClass)
    {
      
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession,
      HasRouteMismatchCouponsCondition condition, HasMismatchedCouponsCondition.TicketResultV2[] results,
      CancellationToken ct)
    {
      // The results are turned into a visualizer before storing rather than kept as the raw
      // TicketResultV2 array, so both display methods only need the visualizer's Print overloads.
      return FastRecordAsync(context, Id, ItemClass,
        gdsSession, new Data
        {
          ConditionId = condition.Id,
          ComparedParameters = condition.ComparedParameters,
          Results = CouponSegmentCompareResultVisualizer.Create(results, true,
            false)
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
      return $"Coupons that do not correspond to segments could not be detected by specified parameters.";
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

      // The plain-text Print overload takes only the builder and appends after the parameter list.
      data.Results.Print(sb);

      return sb.ToString();
    }

    /// <summary>
    /// HTML version of ShowDetails. It uses the same flag filtering, but writes lines through the
    /// Paragraph, Line, LineStart and LineEnd builder helpers, passing 1 where the text version
    /// writes a tab. The visualizer prints through its three-argument overload.
    /// </summary>
    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
      var data = GetData<Data>(historyEvent);

      if (data == null)
        return null;

      var sb = new StringBuilder();

      sb.Paragraph("Checked parameters:");

      if (data.ComparedParameters == ComparedCouponParametersEnum.Undefined)
      {
        sb.Line("undefined.", 1);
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
          sb.LineStart(1)
            .Append("- ")
            .Append(
              ComparedCouponParametersEnumHelper.DifferencesToHumanString(value, ", "))
            .LineEnd();
        }
      }

      // An empty paragraph separates the parameter list from the results.
      sb.Paragraph("");

      data.Results.Print(sb, 0, true);

      return sb.ToString();
    }
  }
