/*
 * Records and explains whether a ticket can still be voided, judged by its Ticket Time Limit.
 * Record takes the void window end, void period, office, office time, void result and calendar
 * type from a VoidConditions object. It adds the time limit and its source text and stores them
 * through FastRecord with no GDS session. ShowTitle reports the stored result, and ShowDetails
 * prints each known date in an aligned label column, closing with a note that all times are
 * office-local.
 */
using System;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;

using CN = System.Runtime.CompilerServices.CallerMemberNameAttribute;
using CA = System.Runtime.CompilerServices.CallerArgumentExpressionAttribute;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemTtlBasedInVoidPeriodResult : HistoryItemConditionBase
    {
        private const int Id    = 0x14fd;       // 5373
        private const WorkHistoryItemClassEnum ItemClass    = WorkHistoryItemClassEnum.Info;

        public HistoryItemTtlBasedInVoidPeriodResult() : base(Id, ItemClass) { }

        public static void Record(DataContext context, ICondition condition, VoidConditions voidConditions, DateTime ttl, string ttlInfo)
        {
            // A null condition records nothing, since the entry could not carry a condition id.
            if (null == condition) return;

            Data            data    = new Data
            {
                ConditionId         = condition.Id,
                VoidPeriod          = voidConditions.OfficeVoidPeriod,
                VoidDate            = voidConditions.VoidWindowEndLocal,
                Pcc                 = voidConditions.OfficeId,
                OfficeDate          = voidConditions.OfficeTime,
                Ttl                 = ttl,
                TtlInfo             = ttlInfo,
                Result              = voidConditions.VoidPossible,
                UseOfficeCalendar   = (voidConditions.UsedCalendarType == UsedCalendarTypeEnum.OfficeCalendar),
                UseCountryCalendar  = (voidConditions.UsedCalendarType == UsedCalendarTypeEnum.CountryCalendar),
            };
            HistoryItemBase.FastRecord(context, Id, ItemClass, null, data);
        }


        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data            data    = GetData<Data>(historyEvent);

            // Missing data reads as not voidable.
            return data?.Result == true ? "Ticket can be voided based on the Ticket Time Limit." 
                : "Ticket cannot be voided based on the Ticket Time Limit.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data            data    = GetData<Data>(historyEvent);
            if (null == data)       return null;

            StringBuilder   sb      = new StringBuilder();

            // A value at exactly midnight prints as a date alone, and any other time of day adds
            // HH:mm. E.g. 00:00 gives yyyy-MM-dd and 14:30 gives yyyy-MM-dd HH:mm, so a deadline
            // that really falls at midnight also shows no time.
            if (data.VoidDate.HasValue) {
                if (TimeSpan.Zero == data.VoidDate.Value.TimeOfDay)
                    sb.AppendFormat("Ticket void window ends: {0:yyyy-MM-dd}", data.VoidDate).AppendLine();
                else sb.AppendFormat("Ticket void window ends: {0:yyyy-MM-dd HH:mm}", data.VoidDate).AppendLine();
            }

            if (data.Ttl.HasValue) {
                if (TimeSpan.Zero == data.Ttl.Value.TimeOfDay)
                    sb.AppendFormat("Ticket Time Limit:       {0:yyyy-MM-dd}", data.Ttl).AppendLine();
                else sb.AppendFormat("Ticket Time Limit:       {0:yyyy-MM-dd HH:mm}", data.Ttl).AppendLine();

                if (data.TtlInfo is not null) {
                    // Every label here is padded to 25 characters, and the same 25 goes to
                    // IndentAllLines so a multi-line source text lines up with that column.
                    sb.Append("Time limit source:       ").AppendLine(data.TtlInfo.IndentAllLines(25));
                }
            }

            // Here the label changes too: "date" when the value has no time of day, "time" when it
            // has one.
            if (data.OfficeDate.HasValue) {
                if (TimeSpan.Zero == data.OfficeDate.Value.TimeOfDay)
                    sb.AppendFormat("Current office date:     {0:yyyy-MM-dd}", data.OfficeDate).AppendLine();
                else sb.AppendFormat("Current office time:     {0:yyyy-MM-dd HH:mm}", data.OfficeDate).AppendLine();
            }

            // Printed even when Pcc is null, in which case the line holds just the label.
            sb.Append("Ticketing office:        ").AppendLine(data.Pcc);
            if (data.VoidPeriod.HasValue) sb.Append("Office void period:      ").AppendLine(data.VoidPeriod.Value.ToHumanString());

            // The office calendar is checked first; Record cannot set both flags, since it derives
            // each from a different value of one calendar type.
            if (data.UseOfficeCalendar == true)
                sb.AppendLine("The office calendar is used.");
            else if (data.UseCountryCalendar == true)
                sb.AppendLine("The country calendar is used.");

            sb.AppendLine("All times are local for ticketing office.");

            return sb.ToString();
        }

        public class Data : DataBase
        {
            public VoidPeriodEnum?              VoidPeriod              { get; set; }
            public bool                         Result                  { get; set; }
            public string                       Pcc                     { get; set; }
            public DateTime?                    VoidDate                { get; set; }
            public DateTime?                    OfficeDate              { get; set; }
            public DateTime?                    Ttl                     { get; set; }
            public string                       TtlInfo                 { get; set; }
            public bool?                        UseOfficeCalendar       { get; set; }
            public bool?                        UseCountryCalendar      { get; set; }
        }
    }
}
