/*
 * Records and renders a debug history entry with the schedule changes a schedule-change condition
 * took as input, taken either from the reservation or from a history snapshot. Two RecordAsync
 * overloads, one for ScheduleChangeConditionEx and one for ScheduleChangeTicketCondition, fill an
 * identical Data payload under Id 7030 and store no fallback title. ShowTitle reports only whether
 * any changes exist and where they came from. ShowDetails lists them in two groups, active ones
 * first and then inactive ones.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History;


public class HistoryItemScheduleChangeConditionInputEx : HistoryItemConditionBase
{
    private const int Id = 7030;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemScheduleChangeConditionInputEx()
        : base(Id, WorkHistoryItemClassEnum.Debug)
    {
    }

    /// <summary>
    /// beforeTimeUtc, when given, is stored as OnlyBeforeTimeUtc and shown as the event date in the
    /// details. A null value leaves that line out.
    /// </summary>
    public static Task RecordAsync(DataContext context, ScheduleChangeConditionEx condition, GdsScheduleChangeEx[] scheduleChanges, bool fromSnapshot, DateTime? beforeTimeUtc, CancellationToken ct)
    {
        return HistoryItemBase.FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Debug, null, new Data()
        {
            ConditionId = condition.Id,
            ScheduleChanges = scheduleChanges,
            FromSnapshot = fromSnapshot,
            OnlyBeforeTimeUtc = beforeTimeUtc
        }, ct);
    }

    /// <summary>
    /// This overload fills the same payload as the one above, so both condition types render
    /// identically.
    /// </summary>
    public static Task RecordAsync(DataContext context, ScheduleChangeTicketCondition condition, GdsScheduleChangeEx[] scheduleChanges, bool fromSnapshot, DateTime? beforeTimeUtc, CancellationToken ct)
    {
        return HistoryItemBase.FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Debug, null, new Data()
        {
            ConditionId = condition.Id,
            ScheduleChanges = scheduleChanges,
            FromSnapshot = fromSnapshot,
            OnlyBeforeTimeUtc = beforeTimeUtc
        }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);
        // FromSnapshot only changes the wording. A null or empty array counts as no changes in
        // either branch, and a null payload takes the reservation wording.
        if (data?.FromSnapshot == true)
            return (data.ScheduleChanges?.Length ?? 0) == 0 ? "There are no schedule changes in the history snapshot." : "There are schedule changes in the history snapshot.";
        else
            return (data?.ScheduleChanges?.Length ?? 0) == 0 ? "There are no schedule changes in the reservation." : "There are schedule changes in the reservation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = HistoryItemBase.GetData<Data>(historyEvent);

        // With no changes the details are null, so the date line is never shown on its own.
        if ((data?.ScheduleChanges?.Length ?? 0) == 0)
            return null;

        var sb = new StringBuilder();

        if (data.OnlyBeforeTimeUtc.HasValue)
            sb.AppendFormat("Used Schedule change Event happened date: {0:u}", data.OnlyBeforeTimeUtc.Value).AppendLine();

        // Active changes go under the unresolved heading and inactive ones under the resolved
        // heading, and a group with no members gets no heading. For example, three changes with
        // two active give the unresolved heading plus two lines, then the resolved heading plus
        // one line.
        var sChanges = data.ScheduleChanges.Where(x => x.IsActive).ToArray();
        if (sChanges.Length != 0)
        {
            sb.AppendLine("Unresolved schedule changes:");

            foreach (var sChange in sChanges)
            {
                sb.AppendLine(sChange.ToHumanString(false, false));
            }
        }

        sChanges = data.ScheduleChanges.Where(x => !x.IsActive).ToArray();
        if (sChanges.Length != 0)
        {
            sb.AppendLine("Resolved (historical) schedule changes:");

            foreach (var sChange in sChanges)
            {
                sb.AppendLine(sChange.ToHumanString(false, false));
            }
        }

        return sb.ToString();
    }



    public class Data : DataBase
    {
        public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
        public bool FromSnapshot { get; set; }
        public DateTime? OnlyBeforeTimeUtc { get; set; }
    }
}
