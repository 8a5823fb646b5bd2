/*
 * Records and renders a trace-level history entry with the result of a schedule-change condition.
 * It covers which schedule changes matched, whether the condition passed, and why, when ambiguity
 * or a date change decided it. Two RecordAsync overloads, for ScheduleChangeConditionEx and
 * ScheduleChangeTicketCondition, copy the same fields, including the condition's
 * DateDifferenceIsSignificant flag. Both call HistoryItemBase.RecordAsync under Id 7031 and return
 * the recorded HistoryEvent to the caller. ShowTitle and ShowDetails read the payload back and
 * turn it into a heading and a sorted list with an explanatory note.
 */
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;


public class HistoryItemScheduleChangeConditionResultEx : HistoryItemConditionBase
{
    private const int Id = 7031;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

    public HistoryItemScheduleChangeConditionResultEx()
        : base(Id, WorkHistoryItemClassEnum.Trace)
    {
    }

    /// <summary>
    /// Uses HistoryItemBase.RecordAsync and hands back the created HistoryEvent. ct is optional and
    /// defaults to CancellationToken.None.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(DataContext context, ScheduleChangeConditionEx condition, GdsScheduleChangeEx[] scheduleChanges, bool result, bool dateChange, AmbiguousBehaviourEnum? ambiguousBehaviour, CancellationToken ct = default)
    {
        return HistoryItemBase.RecordAsync(context, Id, WorkHistoryItemClassEnum.Trace, null, new Data()
        {
            ConditionId = condition.Id,
            DateDifferenceIsSignificant = condition.DateDifferenceIsSignificant,
            ScheduleChanges = scheduleChanges,
            Result = result,
            DateChange = dateChange,
            AmbiguousBehaviour = ambiguousBehaviour,
        }, ct);
    }

    public static Task<HistoryEvent> RecordAsync(DataContext context, ScheduleChangeTicketCondition condition, GdsScheduleChangeEx[] scheduleChanges, bool result, bool dateChange, AmbiguousBehaviourEnum? ambiguousBehaviour, CancellationToken ct = default)
    {
        return HistoryItemBase.RecordAsync(context, Id, WorkHistoryItemClassEnum.Trace, null, new Data()
        {
            ConditionId = condition.Id,
            DateDifferenceIsSignificant = condition.DateDifferenceIsSignificant,
            ScheduleChanges = scheduleChanges,
            Result = result,
            DateChange = dateChange,
            AmbiguousBehaviour = ambiguousBehaviour,
        }, ct);
    }
    
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);
        if (data?.Result == true)
        {
            // Exactly one change gives the singular heading. A true result with a null or larger
            // array gives the plural heading.
            return data.ScheduleChanges?.Length == 1 ? "Found schedule change matching the specified parameters:" : "Found schedule changes matching the specified parameters:";
        }

        return "No schedule changes matching the specified parameters were found.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        // No changes means null details, even when AmbiguousBehaviour or DateChange is set.
        if ((data?.ScheduleChanges?.Length ?? 0) == 0)
            return null;

        var sb = new StringBuilder();

        // Changes are listed in NewDepartureTime order, each formatted with the
        // DateDifferenceIsSignificant value recorded with the entry.
        foreach (var x in data.ScheduleChanges.OrderBy(x => x.NewDepartureTime))
        {
            sb.AppendLine(x.ToHumanString(true, data.DateDifferenceIsSignificant));
        }

        // An ambiguity setting takes precedence: when AmbiguousBehaviour is set, the DateChange
        // note is never added, and a value other than Ok, Fail or Fatal adds nothing. Without it,
        // a set DateChange adds its note after a blank line.
        if (data.AmbiguousBehaviour != null)
        {
            switch (data.AmbiguousBehaviour)
            {
                case AmbiguousBehaviourEnum.Ok:
                    sb.AppendLine("Lack of information led to the condition being met according to the setting.");
                    break;

                case AmbiguousBehaviourEnum.Fail:
                    sb.AppendLine("Lack of information led to the condition not being met according to the setting.");
                    break;

                case AmbiguousBehaviourEnum.Fatal:
                    sb.AppendLine("Request to interrupt processing according to condition setting.");
                    break;
            }
        }
        else if (data.DateChange)
                sb.AppendLine().AppendLine("The change of date results in the condition being fulfilled due to condition settings.");
        return sb.ToString();
    }


    public class Data : DataBase
    {
        /// <summary>
        /// This flag is passed as the second argument to each change's ToHumanString.
        /// </summary>
        public bool DateDifferenceIsSignificant { get; set; }
        public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
        public bool Result { get; set; }
        public bool DateChange { get; set; }
        public AmbiguousBehaviourEnum? AmbiguousBehaviour { get; set; }
    }
}
