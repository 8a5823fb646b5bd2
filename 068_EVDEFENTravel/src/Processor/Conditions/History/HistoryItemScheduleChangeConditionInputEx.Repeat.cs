/*
 * Records the schedule-change data that a schedule change condition took as input, for both
 * booking and ticket conditions. Both Record overloads store the same payload: the condition id,
 * the schedule changes, whether they came from a history snapshot, and an optional UTC cutoff.
 * ShowTitle reports only whether any changes exist and where they came from. ShowDetails lists
 * them in two groups, split by IsActive.
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.BookingConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

/// <summary>
/// Доказательство результата работы условия EX
/// </summary>
public class HistoryItemScheduleChangeConditionInputEx : HistoryItemConditionBase
{
    #region Поля и свойства

    private const int Id = 7030;
    private const WorkHistoryItemClassEnum ItemClass = Consts.ItemClasses.TravelItemClassConditionDetails;

    #endregion

    #region Построение

    public HistoryItemScheduleChangeConditionInputEx() : base(Id, ItemClass)
    {
    }

    #endregion

    #region Запись

    /// <summary>
    /// This overload is for booking conditions. No Title is stored, and the title text below does
    /// not use the condition name.
    /// </summary>
    public static void Record(DataContext context, ScheduleChangeConditionEx condition, GdsScheduleChangeEx[] scheduleChanges, bool fromSnapshot, DateTime? beforeTimeUtc)
    {
        var dataItem = new Data
        {
            ConditionId = condition.Id,
            ScheduleChanges = scheduleChanges,
            FromSnapshot = fromSnapshot,
            OnlyBeforeTimeUtc = beforeTimeUtc
        };
        FastRecord(context, Id, ItemClass, null, dataItem);
    }

    /// <summary>
    /// This overload is for ticket conditions. It fills the same fields, so the two condition types
    /// can share ShowTitle and ShowDetails.
    /// </summary>
    public static void Record(
        DataContext context,
        ScheduleChangeTicketCondition condition,
        GdsScheduleChangeEx[] scheduleChanges,
        bool fromSnapshot,
        DateTime? beforeTimeUtc)
    {
        var dataItem = new Data
        {
            ConditionId = condition.Id,
            ScheduleChanges = scheduleChanges,
            FromSnapshot = fromSnapshot,
            OnlyBeforeTimeUtc = beforeTimeUtc
        };
        FastRecord(context, Id, ItemClass, null, dataItem);
    }

    #endregion

    #region Переопределения HistoryItemBase

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);
        // There are four outcomes. FromSnapshot selects "history snapshot" or "reservation", and a
        // null or empty array selects the "no changes" wording. A null payload counts as not from
        // a snapshot and as having no changes.
        return dataItem?.FromSnapshot == true
            ? (dataItem.ScheduleChanges?.Length ?? 0) == 0
                ? "There are no schedule changes in the history snapshot."
                : "There are schedule changes in the history snapshot."
            : (dataItem?.ScheduleChanges?.Length ?? 0) == 0
                ? "There are no schedule changes in the reservation."
                : "There are schedule changes in the reservation.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var dataItem = GetData<Data>(historyEvent);
        // With no changes, not even the cutoff line is shown.
        if ((dataItem?.ScheduleChanges?.Length ?? 0) == 0)
            return null;

        // Output order is the optional cutoff line first, then active changes, then inactive ones.
        // The cutoff uses the "u" universal sortable pattern, yyyy-MM-dd HH:mm:ssZ.
        var sb = new StringBuilder();

        // Только используемые сообщения об изменениях
        if (dataItem.OnlyBeforeTimeUtc.HasValue)
            sb
                .AppendFormat(
                    "Used Schedule change Event happened date: {0:u}",
                    dataItem.OnlyBeforeTimeUtc.Value)
                .AppendLine();

        // IsActive splits the array into two filters, so every change appears in exactly one of
        // the two lists. Each header is printed only if its list is not empty.
        var active = dataItem.ScheduleChanges.Where(x => x.IsActive).ToArray();
        if (active.Length > 0)
        {
            sb.AppendLine("Unresolved schedule changes:");
            foreach (var sc in active)
                sb.AppendLine(sc.ToHumanString(false, false));
        }

        var historical = dataItem.ScheduleChanges.Where(x => !x.IsActive).ToArray();

        if (historical.Length > 0)
        {
            sb.AppendLine("Resolved (historical) schedule changes:");
            foreach (var sc in historical)
                sb.AppendLine(sc.ToHumanString(false, false));
        }

        return sb.ToString();
    }

    #endregion

    /// <summary>
    /// This is the payload serialized with the event. OnlyBeforeTimeUtc is null when no cutoff was
    /// applied.
    /// </summary>
    public class Data : HistoryItemConditionBase.DataBase
    {
        public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
        public bool FromSnapshot { get; set; }
        public DateTime? OnlyBeforeTimeUtc { get; set; }
    }
}
