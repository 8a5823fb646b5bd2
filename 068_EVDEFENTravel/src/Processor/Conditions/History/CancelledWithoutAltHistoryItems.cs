/*
 * History entries for the "cancelled flight without new alternative" check, one class per outcome:
 * not found, found, active schedule changes, no unresolved changes, and no changes to check. Most
 * Record overloads come in pairs, one for HasCancelledWithoutAlternativeCondition and one for the
 * ticket variant. The ToCheck entry takes only the non-ticket condition. Every Record calls
 * HistoryItemBase.FastRecord with context.LastGdsSessionDescriptor and a Data payload keyed by
 * ConditionId. ShowTitle uses the stored UseSnapshot flag to say whether historic snapshot data or
 * the live reservation was checked. ShowDetails prints each schedule change with
 * ToHumanString(false, false).
 */
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    /// <summary>
    /// Info-level entry for a negative result; its payload carries nothing beyond ConditionId.
    /// </summary>
    public class HistoryItemCancelledWithoutAltFalse : HistoryItemConditionBase
    {
        private const int Id = 5349;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;

        public HistoryItemCancelledWithoutAltFalse()
            : base(Id, ItemClass)
        {
        }

        public class Data : HistoryItemConditionBase.DataBase
        {
        }

        public static void Record(DataContext context, HasCancelledWithoutAlternativeCondition condition)
        {
            // Ties the event to the last GDS session in the context; unlike the cabin-class items,
            // nothing is returned to the caller.
            HistoryItemBase.FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data { ConditionId = condition.Id });
        }

        /// <summary>
        /// Ticket-condition overload; the stored payload is the same, only the source of
        /// ConditionId differs.
        /// </summary>
        public static void Record(DataContext context, HasCancelledWithoutAlternativeTicketCondition condition)
        {
            HistoryItemBase.FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data { ConditionId = condition.Id });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are no flights in the reservation that were canceled without a new alternative."; 
        }
    }

    /// <summary>
    /// Info-level entry for a positive result, keeping the schedule changes that led to it.
    /// </summary>
    public class HistoryItemCancelledWithoutAltTrue : HistoryItemConditionBase
    {
        private const int Id = 5305;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;

        public HistoryItemCancelledWithoutAltTrue()
            : base(Id, ItemClass)
        {
        }

        public class Data : HistoryItemConditionBase.DataBase
        {
            /// <summary>
            /// Chooses between the snapshot and live-reservation wording in ShowTitle.
            /// </summary>
            public bool UseSnapshot { get; set; }
            public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
        }

        public static void Record(DataContext context, HasCancelledWithoutAlternativeCondition condition, bool useSnapshot, GdsScheduleChangeEx[] scheduleChanges)
        {
            // The array is stored as passed in; ShowDetails later walks it in this order.
            HistoryItemBase.FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data { ConditionId = condition.Id, UseSnapshot = useSnapshot, ScheduleChanges = scheduleChanges });
        }

        public static void Record(DataContext context, EVDEFEN.Travel.Processor.Conditions.TicketConditions.HasCancelledWithoutAlternativeTicketCondition condition, bool useSnapshot, GdsScheduleChangeEx[] scheduleChanges)
        {
            HistoryItemBase.FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data { ConditionId = condition.Id, UseSnapshot = useSnapshot, ScheduleChanges = scheduleChanges });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload makes data?.UseSnapshot null, and null == true is false, so the
            // live-reservation wording is used.
            return (data?.UseSnapshot == true
                ? "Reservation historical snapshot data has cancelled flight without new alternative." 
                : "Reservation has cancelled flight without new alternative");

        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // After the null check on data, ScheduleChanges is expected to be non-null, because
            // Select on a null array throws. Lines are joined with CRLF and get no trailing
            // newline; two changes give "A\r\nB".
            return String.Join("\r\n", data.ScheduleChanges.Select(x => x.ToHumanString(false, false)));
        }
    }


    /// <summary>
    /// Warning-level entry listing the schedule changes the check considered, split into unresolved
    /// and resolved.
    /// </summary>
    public class HistoryItemCancelledWithoutAltActiveSchCh : HistoryItemConditionBase
    {
        private const int Id = 5304;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Warning;

        public HistoryItemCancelledWithoutAltActiveSchCh()
            : base(Id, ItemClass)
        {
        }

        public class Data : HistoryItemConditionBase.DataBase
        {
            public bool UseSnapshot { get; set; }
            public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
            /// <summary>
            /// Optional cut-off time; when present it is printed as the first details line.
            /// </summary>
            public System.DateTime? OnlyBeforeTimeUtc { get; set; }
        }
        
        public static void Record(DataContext context, HasCancelledWithoutAlternativeCondition condition, bool useSnapshot, GdsScheduleChangeEx[] scheduleChanges, DateTime? beforeTimeUtc)
        {
            HistoryItemBase.FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data { ConditionId = condition.Id, UseSnapshot = useSnapshot, ScheduleChanges = scheduleChanges, OnlyBeforeTimeUtc = beforeTimeUtc });
        }

        public static void Record(DataContext context, 
            EVDEFEN.Travel.Processor.Conditions.TicketConditions.HasCancelledWithoutAlternativeTicketCondition condition, 
            bool useSnapshot, GdsScheduleChangeEx[] scheduleChanges, DateTime? beforeTimeUtc)
        {
            HistoryItemBase.FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data { ConditionId = condition.Id, UseSnapshot = useSnapshot, ScheduleChanges = scheduleChanges, OnlyBeforeTimeUtc = beforeTimeUtc });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            
            // Only the stored UseSnapshot flag picks the heading; the list itself appears in
            // ShowDetails.
            return data?.UseSnapshot == true ? "Schedule changes from historic snapshot data:" : "Schedule changes in reservation:";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            
            StringBuilder sb = new StringBuilder();
            
            // Format "u" prints the value as stored, in sortable form ending in Z, so the stored
            // time must already be UTC.
            if (data.OnlyBeforeTimeUtc.HasValue) sb.AppendFormat("Used Schedule change Event happened date: {0:u}", data.OnlyBeforeTimeUtc.Value).AppendLine();

            // Active changes are listed first under their own heading, then inactive ones. A
            // heading is printed only when its group is non-empty. For example, three changes with
            // one active give "Unresolved" plus 1 line, then "Resolved" plus 2 lines.
            var selected = data.ScheduleChanges.Where(x => x.IsActive).ToArray();
            if (selected.Length > 0)
            {
                sb.AppendLine("Unresolved schedule changes:");
                foreach (var item in selected)
                {
                    sb.AppendLine(item.ToHumanString(false, false));
                }
            }

            // Reuses the same variable for the inactive group; an empty ScheduleChanges with no
            // cut-off gives an empty string, not null.
            selected = data.ScheduleChanges.Where(x => !x.IsActive).ToArray();
            if (selected.Length > 0)
            {
                sb.AppendLine("Resolved (historical) schedule changes:");
                foreach (var item in selected)
                {
                    sb.AppendLine(item.ToHumanString(false, false));
                }
            }

            // The text keeps the trailing newline added by AppendLine.
            return sb.ToString();
        }

    }

    /// <summary>
    /// Debug-level entry for the case where no unresolved schedule change was found.
    /// </summary>
    public class HistoryItemCancelledWithoutAltNoSchCh : HistoryItemConditionBase
    {
        private const int Id = 5303;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;

        public HistoryItemCancelledWithoutAltNoSchCh()
            : base(Id, ItemClass)
        {
        }

        public class Data : HistoryItemConditionBase.DataBase
        {
            public bool UseSnapshot { get; set; }
            public System.DateTime? OnlyBeforeTimeUtc { get; set; }
        }

        public static void Record(DataContext context, HasCancelledWithoutAlternativeCondition condition, bool useSnapshot, DateTime? beforeTimeUtc)
        {
            HistoryItemBase.FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data { ConditionId = condition.Id, UseSnapshot = useSnapshot, OnlyBeforeTimeUtc = beforeTimeUtc });
        }

        public static void Record(DataContext context, EVDEFEN.Travel.Processor.Conditions.TicketConditions.HasCancelledWithoutAlternativeTicketCondition condition, bool useSnapshot, DateTime? beforeTimeUtc)
        {
            HistoryItemBase.FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data { ConditionId = condition.Id, UseSnapshot = useSnapshot, OnlyBeforeTimeUtc = beforeTimeUtc });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // As in the other titles, a missing payload falls back to the live-reservation
            // wording.
            return data?.UseSnapshot == true
                ? "No unresolved schedule changes from historic snapshot data."
                : "No unresolved schedule changes in reservation.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Gives null when the payload or the cut-off is missing. Value is read only after
            // HasValue is true.
            return data?.OnlyBeforeTimeUtc.HasValue == true ? $"Used Schedule change Event happened date: {data.OnlyBeforeTimeUtc.Value:u}" : null;
        }

    }

    /// <summary>
    /// Debug-level entry with only a non-ticket-condition Record; it stores the changes that were
    /// examined.
    /// </summary>
    public class HistoryItemCancelledWithoutAltNoSchChToCheck : HistoryItemConditionBase
    {
        private const int Id = 5306;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;

        public HistoryItemCancelledWithoutAltNoSchChToCheck()
            : base(Id, ItemClass)
        {
        }

        public class Data : HistoryItemConditionBase.DataBase
        {
            public bool UseSnapshot { get; set; }
            public GdsScheduleChangeEx[] ScheduleChanges { get; set; }
            
        }

        public static void Record(DataContext context, HasCancelledWithoutAlternativeCondition condition, bool useSnapshot, GdsScheduleChangeEx[] scheduleChanges)
        {
            HistoryItemBase.FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, new Data { ConditionId = condition.Id, UseSnapshot = useSnapshot, ScheduleChanges = scheduleChanges});
        }
        
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            return data?.UseSnapshot == true
                ? "No schedule changes from historic snapshot data to check by \"Cancelled flight without new alternative\" condition."
                : "No schedule changes in reservation to check by \"Cancelled flight without new alternative\" condition.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;

            StringBuilder sb = new StringBuilder();
            // The heading is always written, even when ScheduleChanges is empty. A null array
            // would make the foreach throw.
            sb.AppendLine(data.UseSnapshot ? "Unresolved schedule changes from historic snapshot data:" : "Unresolved schedule changes in reservation:");
            foreach (var item in data.ScheduleChanges)
            {
                sb.AppendLine(item.ToHumanString(false, false));
            }

            return sb.ToString();
        }
    }
}
