/*
 * Records and renders an info event for tickets excluded from voiding because a ticket for the
 * same segments lies outside the void period, as the details text states. RecordAsync awaits each
 * disabled ticket's local issue date in turn and stores preformatted strings rather than raw
 * dates, together with the conflicting tickets' void conditions. ShowTitle and ShowDetails read
 * that Data back. ShowDetails always opens with the fixed explanation, then adds the disabled
 * tickets, the Conflicted names and one condition block per conflicting ticket built by
 * AddVoidConditions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsVoidTicketsDisabled : EVDEFEN.Processor.History.WF.HistoryItemStepBase
    {
        private const int Id = 3128;

        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStepGdsVoidTicketsDisabled()
            : base(Id, ItemClass)
        {
        }

        public static async Task RecordAsync
        (
            DataContext context,
            GdsSession gdsSession,
            GdsActionStepBase step,
            IEnumerable<GdsTicket> disabled,
            IEnumerable<VoidConditions> conflictedConditions,
            CancellationToken ct
        )
        {
            // Each entry is formatted at recording time, so display needs no further lookups.
            var disabledList = new List<string>();

            foreach (var t in disabled)
            {
                var issued = await t.GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false);

                // There are three formats: with no issue date, the bare ticket number; an issue at
                // exactly 00:00 adds "issued: yyyy-MM-dd"; any other time adds date, hours and
                // minutes marked as point-of-issue time.
                if (!issued.HasValue)
                    disabledList.Add(t.DisplayTicketNo);
                else if (issued.Value.TimeOfDay == TimeSpan.Zero)
                    disabledList.Add($"{t.DisplayTicketNo} issued: {issued:yyyy-MM-dd}");
                else
                    disabledList.Add($"{t.DisplayTicketNo} issued (point of issue time): {issued:yyyy-MM-dd HH:mm}");
            }

            // ToArray is called directly on disabled and conflictedConditions, so neither sequence
            // may be null.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Disabled = disabledList.ToArray(),
                ConflictedConditions = conflictedConditions.ToArray()
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            var title = data?.GetTitle(historyEvent.GetScheme(context));

            // For a single disabled ticket, its whole stored string, including any issue text,
            // goes into the title.
            return data?.Disabled?.Length == 1
                ? title + ": Voiding of ticket " + data.Disabled[0] + " is prohibited."
                : title + ": Voiding of tickets is prohibited.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // This never returns null: even when data is null, the explanatory first line is
            // returned.
            var data = GetData<Data>(historyEvent);
            var info = new StringBuilder();
            info.AppendLine("Voiding has been disabled due to the presence of ticket for the same segments outside of the VOID period.");

            if (data?.Disabled?.Length > 0)
            {
                info.AppendLine(data.Disabled.Length == 1 ? "Excluded from voiding process ticket:" : "Excluded from voiding process tickets:");

                foreach (var name in data.Disabled)
                {
                    info.Append('\t').AppendLine(name);
                }
            }

            if (data?.Conflicted?.Length > 0)
            {
                info.AppendLine(data.Conflicted.Length == 1 ? "Conflict ticket:" : "Conflict tickets:");

                foreach (var name in data.Conflicted)
                {
                    info.Append('\t').AppendLine(name);
                }
            }

            // Each conflicting ticket gets a "Ticket <no>" header, its condition lines and a blank
            // separator line.
            if (data?.ConflictedConditions?.Length > 0)
            {
                foreach (var cnd in data.ConflictedConditions)
                {
                    info.Append("Ticket ").Append(cnd.TicketNo).AppendLine();
                    AddVoidConditions(info, cnd);
                    info.AppendLine();
                }
            }

            return info.ToString();
        }

        /// <summary>
        /// Follows the same layout as the EMD variant but with ticket labels. Every line is
        /// tab-prefixed, and the ticketing office line and the closing note are always written.
        /// conditions must not be null.
        /// </summary>
        public static void AddVoidConditions(StringBuilder sb, VoidConditions conditions)
        {
            if (!string.IsNullOrWhiteSpace(conditions.Reason))
            {
                sb.Append('\t').AppendLine(conditions.Reason);
            }

            if (conditions.IssueTimeLocal.HasValue)
            {
                if (conditions.IssueTimeLocal.Value.TimeOfDay == TimeSpan.Zero)
                    sb.Append('\t').AppendFormat("Ticket was issued:       {0:yyyy-MM-dd}", conditions.IssueTimeLocal).AppendLine();
                else
                    sb.Append('\t').AppendFormat("Ticket was issued:       {0:yyyy-MM-dd HH:mm}", conditions.IssueTimeLocal).AppendLine();
            }

            if (conditions.VoidWindowEndLocal.HasValue)
            {
                if (conditions.VoidWindowEndLocal.Value.TimeOfDay == TimeSpan.Zero)
                    sb.Append('\t').AppendFormat("Ticket void window ends: {0:yyyy-MM-dd}", conditions.VoidWindowEndLocal).AppendLine();
                else
                    sb.Append('\t').AppendFormat("Ticket void window ends: {0:yyyy-MM-dd HH:mm}", conditions.VoidWindowEndLocal).AppendLine();
            }

            if (conditions.OfficeTime.HasValue)
            {
                // The label switches from "time" to "date" when the office time falls exactly at
                // midnight.
                if (conditions.OfficeTime.Value.TimeOfDay == TimeSpan.Zero)
                    sb.Append('\t').AppendFormat("Current office date:     {0:yyyy-MM-dd}", conditions.OfficeTime).AppendLine();
                else
                    sb.Append('\t').AppendFormat("Current office time:     {0:yyyy-MM-dd HH:mm}", conditions.OfficeTime).AppendLine();
            }
            
            sb.Append('\t').Append("Ticketing office:        ").AppendLine(conditions.OfficeId);

            if (conditions.OfficeVoidPeriod.HasValue)
                sb.Append('\t').Append("Office void period:      ").AppendLine(VoidPeriodEnumHelper.ToHumanString(conditions.OfficeVoidPeriod.Value));

            // Calendar types other than these two add no line.
            if (conditions.UsedCalendarType == UsedCalendarTypeEnum.OfficeCalendar)
                sb.Append('\t').AppendLine("The office calendar is used.");
            else if (conditions.UsedCalendarType == UsedCalendarTypeEnum.CountryCalendar)
                sb.Append('\t').AppendLine("The country calendar is used.");

            sb.Append('\t').AppendLine("All times are local for ticketing office.");
        }

        /// <summary>
        /// Disabled holds the preformatted text lines, not bare numbers. ConflictedConditions keeps
        /// the full conditions so the detail blocks can be rebuilt at display time.
        /// </summary>
        public class Data
            : EVDEFEN.Processor.History.WF.HistoryItemStepBase.DataBase
        {
            public string[] Disabled { get; set; }

            public string[] Conflicted { get; set; }

            public VoidConditions[] ConflictedConditions { get; set; }
        }
    }
}
