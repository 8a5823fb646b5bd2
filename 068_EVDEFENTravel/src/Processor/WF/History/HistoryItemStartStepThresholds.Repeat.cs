/*
 * Records an info entry for threshold check results and explains what the exceeded ones trigger.
 * Record stores the GDS type, currency, every check result and an optional remark, and returns the
 * event from the base Record. On display, the exceeded results are filtered again and their
 * threshold actions are combined with bitwise OR. Each set action flag becomes one line, and the
 * per-result lines come from the static writers on HistoryItemStartStepThresholdsStop, so the text
 * and HTML forms share that formatting. OnGetSpecialIndicator uses the same combined flags to mark
 * the event.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemStartStepThresholds : HistoryItemStepBase
{
    private const int Id = 3018;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartStepThresholds() : base(Id, ItemClass)
    {
    }

    public static HistoryEvent? Record(DataContext context, GdsSession gdsSession, GdsStartStep step, string currency,
        GdsThresholdCheckResult[] checkResults, string? infiniteRemark)
    {
        var data = new Data
        {
            StepId = step.Id,
            Gds = gdsSession.GDSType,
            Currency = currency,
            CheckResults = checkResults,
            InfiniteRemark = infiniteRemark,
        };

        // This base overload hands the created event, which may be null, back to the caller,
        // unlike FastRecord.
        return Record(context, Id, ItemClass,  gdsSession, data);
    }

    protected override SpecialIndicatorEnum? OnGetSpecialIndicator(HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A null payload makes exceeded null, and the method then returns no indicator.
        var exceeded = data?.CheckResults.Where(x => x.IsExceeded).ToArray();

        if (exceeded == null)
            return default;

        // Starting from Nothing, the fold ORs every exceeded threshold's Action, so results
        // carrying NoNewPQ and Email give NoNewPQ | Email.
        var action = exceeded.Aggregate(GdsStartActionEnum.Nothing, (current, result) => current | result.Threshold.Action);

        // The masked comparison holds only when every bit of Email is present in the combined
        // action, and only then is the event marked Information.
        if((action & GdsStartActionEnum.Email) == GdsStartActionEnum.Email)
            return SpecialIndicatorEnum.Information;

        return default;
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        // The title is fixed and does not inspect the payload.
        return "Thresholds have been exceeded.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // A missing payload or a null results array gives null details.
        if (data?.CheckResults == null)
            return default;

        var sb = new StringBuilder();

        sb.AppendLine("Exceeded thresholds lead to the following actions:");

        var exceeded = data.CheckResults.Where(x => x.IsExceeded).ToArray();

        var action = exceeded.Aggregate(GdsStartActionEnum.Nothing, (current, result) => current | result.Threshold.Action);

        // Each flag is tested on its own, so several lines can appear, always in the order
        // NoNewPQ, StopProcess, IssueTicket, Email.
        if ((action & GdsStartActionEnum.NoNewPQ) == GdsStartActionEnum.NoNewPQ)
        {
            sb.AppendLine($"\t- Creation of new {GdsSession.PqName(data.Gds)} will be blocked.");
        }

        if ((action & GdsStartActionEnum.StopProcess) == GdsStartActionEnum.StopProcess)
        {
            sb.AppendLine("\t- Subsequent automatic processing runs will be terminated.");
        }

        if ((action & GdsStartActionEnum.IssueTicket) == GdsStartActionEnum.IssueTicket)
        {
            sb.AppendLine("\t- Ticket issuance will be requested.");
        }

        if ((action & GdsStartActionEnum.Email) == GdsStartActionEnum.Email)
        {
            sb.AppendLine("\t- A notification email will be generated.");
        }

        sb.AppendLine();
        sb.AppendLine("Exceeded thresholds:");

        // Only exceeded results are listed, in their stored order, after a blank line that
        // separates them from the action summary.
        foreach (var checkResult in data.CheckResults.Where(x => x.IsExceeded))
        {
            HistoryItemStartStepThresholdsStop.WriteCheckResult(checkResult, sb);
        }

        return sb.ToString();
    }

    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data?.CheckResults == null)
            return default;

        var sb = new StringBuilder();

        sb.Line("Exceeding the specified cost increase threshold will trigger the following predefined consequences:");

        var exceeded = data.CheckResults.Where(x => x.IsExceeded).ToArray();

        var action = exceeded.Aggregate(GdsStartActionEnum.Nothing, (current, result) => current | result.Threshold.Action);

        // HasFlag tests the same condition as the masked comparisons used for the other flags.
        if (action.HasFlag(GdsStartActionEnum.NoNewPQ))
        {
            sb.LineStart(1).Append("- Creation of new ").Append(GdsSession.PqName(data.Gds)).Append(" will be blocked.").LineEnd();
        }

        if ((action & GdsStartActionEnum.StopProcess) == GdsStartActionEnum.StopProcess)
        {
            sb.Line("- Subsequent automatic processing runs will be terminated.", 1);
        }

        if ((action & GdsStartActionEnum.IssueTicket) == GdsStartActionEnum.IssueTicket)
        {
            sb.Line("- Ticket issuance will be requested.", 1);
        }

        if ((action & GdsStartActionEnum.Email) == GdsStartActionEnum.Email)
        {
            sb.Line("- A notification email will be generated.", 1);
        }

        sb.Line(false);
        sb.Line("Exceeded thresholds:");

        foreach (var checkResult in data.CheckResults.Where(x => x.IsExceeded))
        {
            HistoryItemStartStepThresholdsStop.WriteCheckResultHtml(checkResult, sb);
        }

        return sb.ToString();
    }

    public class Data : DataBase
    {
        public GdsEnum Gds { get; set; }

        public string? Currency { get; set; }

        /// <summary>
        /// Every renderer filters this array by IsExceeded, so it may also hold results that were
        /// not exceeded.
        /// </summary>
        public GdsThresholdCheckResult[] CheckResults { get; set; }

        public string? InfiniteRemark { get; set; }
    }
}
