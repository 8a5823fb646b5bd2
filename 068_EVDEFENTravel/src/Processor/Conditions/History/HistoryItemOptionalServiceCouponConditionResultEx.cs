/*
 * Records and renders a history event for one condition evaluated against one optional-service
 * coupon, identified by its EMD number. RecordAsync builds the payload through MakeData and writes
 * it together with the context's last GDS session descriptor. The three Show methods later read
 * that payload back from a HistoryEvent and turn it into a one-line title, a plain-text detail
 * block or HTML. Building and displaying the nested check results is handed to
 * HistoryItemConditionResultEx, so they appear in the same form as in that event type.
 */
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemOptionalServiceCouponConditionResultEx : HistoryItemConditionBase
{
    /// <summary>
    /// Идентификатор типа события.
    /// </summary>
    private const int Id = 5456;

    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    /// <summary>
    /// Данные, записываемые в HistoryEvent.
    /// </summary>
    public class Data : DataBase
    {
        public string EmdNo { get; set; }
        public bool Result { get; set; }
        public long ElapsedMilliseconds { get; set; }
        public ConditionCheckResult[] CheckResults { get; set; }
        public LogicOperationEnum? ResultsOperation { get; set; }
    }

    public HistoryItemOptionalServiceCouponConditionResultEx() :
        base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Returns the FastRecordAsync task; unlike the working-hours and working-days events, this one
    /// attaches the context's last GDS session descriptor instead of null.
    /// </summary>
    public static Task RecordAsync(DataContext context, CouponCondition condition, GdsOptionalServiceCoupon coupon, ConditionResultEx result, CancellationToken ct)
    {
        var data = MakeData(context, condition, coupon, result);
        return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
    }

    public static Data MakeData(DataContext context, CouponCondition condition, GdsOptionalServiceCoupon coupon, ConditionResultEx result)
    {
        // Title is filled only when CanFindConditionInScheme reports the condition id missing from
        // the scheme, and then it is the DisplayName passed through Truncate(75); otherwise it
        // stays null and ShowTitle resolves the name from the event's scheme.
        var data = new Data()
        {
            EmdNo = coupon.EmdNo,
            ConditionId = condition.Id,
            Title = CanFindConditionInScheme(context, condition.Id)
                ? null
                : condition.DisplayName.Truncate(75),
            Result = result.Result,
            ElapsedMilliseconds = result.ElapsedMilliseconds,
            CheckResults = HistoryItemConditionResultEx.BuildCheckResults(context, condition, result),
            ResultsOperation = result.Operation
        };
        return data;
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // A missing payload yields a fixed generic sentence instead of a failure.
        if (data == null)
            return "Condition check completed.";

        var title = data.GetTitle(historyEvent.GetScheme(context), 80);
        // The null-conditional keeps a missing title null, which interpolates as empty text, so
        // the title reads "\"\" condition is fulfilled for ..." in that case; line-break
        // characters are passed to ReplaceAll with a space so the quoted title stays on one line.
        title = title?.ReplaceAll(new[] { '\n', '\r' }, ' ');

        return data.Result
            ? $"\"{title}\" condition is fulfilled for {data.EmdNo}."
            : $"\"{title}\" condition is not fulfilled for {data.EmdNo}.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
    
        var sb = new StringBuilder();
        // The checked-conditions block is written at depth 0 only when results were stored; the
        // timing line is appended in every case and always comes last.
        if (data.CheckResults != null)
        {
            sb.AppendLine();
            sb.Append("Checked conditions:");
            HistoryItemConditionResultEx.DisplayCheckResult(sb, data.CheckResults, 0, historyEvent.GetScheme(context));
        }
        sb.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);
        return sb.ToString();
    }
    
    public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<HistoryItemEmdConditionResultEx.Data>(historyEvent);
        if (data == null)
            return null;

        var sb = new StringBuilder();
        // The overall result, the logic operation and the nested checks are rendered by the shared
        // helper, and the timing line is wrapped in its own div after them.
        HistoryItemConditionResultEx.DisplayHtml(sb, data.Result, data.ResultsOperation, data.CheckResults, historyEvent.GetScheme(context));
        sb.DivStart().AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds).DivEnd();
        return sb.ToString();
    }
}
