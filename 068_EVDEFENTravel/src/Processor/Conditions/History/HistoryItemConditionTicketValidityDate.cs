/*
 * Records and renders history entries for a ticket validity date check. The first entry stores the
 * values the check worked with: carrier, reference point, validity days, reference date, validity
 * date and the current day. It explains them as text. The second, an Error-class entry, notes that
 * the reference date for the chosen reference point could not be determined. Both entries take
 * their values from a TicketValidityInfo and store the condition Id, which ShowTitle passes
 * through GetTitle with the scheme.
 */
using System;
using System.Text;
using BelbeRix;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemCheckTicketValidityDateData : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
    {
        public class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
        {
            public string? TktNo { get; set; }
            public EVDEFEN.Travel.DataFabric.TicketValidityRefPointEnum RefPoint { get; set; }
            /// <summary>
            /// The day the check compared against, stored so the details can show it later.
            /// </summary>
            public DateTime CurrentDay { get; set; }
            public int RefDays { get; set; }
            /// <summary>
            /// Null when the reference date could not be found; ShowDetails then prints "has not
            /// been determined." in place of a date.
            /// </summary>
            public DateTime? RefDate { get; set; }
            public DateTime? ValidityDate { get; set; }
            public string? CarrierCode { get; set; }
        }
        private const int Id = 7125;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Info;
        public HistoryItemCheckTicketValidityDateData() : base(Id, ItemClass) { }
        public static void Record(BrivoLio.DataContext context, EVDEFEN.Travel.Processor.Conditions.TicketConditions.CheckTicketValidityDateTicketCondition condition, string? ticketNo, string? carrierCode, EVDEFEN.Travel.DataFabric.TicketValidityInfo validityInfo, DateTime currentDay)
        {
            // TicketValidityRefPoint, ValidityDays and ReferenceDate are stored under the shorter
            // names RefPoint, RefDays and RefDate, which ShowDetails reads.
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, null, (object)new Data { ConditionId = condition.Id, TktNo = ticketNo, CarrierCode = carrierCode, RefPoint = validityInfo.TicketValidityRefPoint, RefDays = validityInfo.ValidityDays, RefDate = validityInfo.ReferenceDate, ValidityDate = validityInfo.ValidityDate, CurrentDay = currentDay });
        }
        public override string? ShowTitle(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCheckTicketValidityDateData.Data>(historyEvent);
            if (data == null)
                return "Checking ticket validity.";
            // GetTitle is asked for up to 80 characters, but a result longer than 50 is passed
            // through Truncate(50, true) before it is quoted in the title.
            string condName = data.GetTitle(historyEvent.GetScheme(context), 80);
            if (condName?.Length > 50)
            {
                condName = condName.Truncate(50, true);
            }

            return "Checking \"" + condName + "\"";
        }

        /// <summary>
        /// Turns the reference point into the phrase used in the details. Any value beyond the
        /// three known ones throws, so a new enum member needs a new case here.
        /// </summary>
        private static string RefPointTostring(EVDEFEN.Travel.DataFabric.TicketValidityRefPointEnum me)
        {
            return me switch
            {
                EVDEFEN.Travel.DataFabric.TicketValidityRefPointEnum.IssueDate => "date of issue",
                EVDEFEN.Travel.DataFabric.TicketValidityRefPointEnum.DepartureDate => "original departure date",
                EVDEFEN.Travel.DataFabric.TicketValidityRefPointEnum.LastCouponDate => "travel completion date",
                _ => throw new ArgumentOutOfRangeException(nameof(me), me, null)
            };
        }
        public override string? ShowDetails(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCheckTicketValidityDateData.Data>(historyEvent);
            if (data == null)
                return (string?)null;
            var sb = new StringBuilder();
            // Example: carrier code XX, 365 days and IssueDate produce "According to the XX
            // carrier settings, ticket validity is 365 days after the date of issue" as its own
            // line.
            sb.Append("According to the ").Append(data.CarrierCode).Append(" carrier settings, ticket validity is ").Append(data.RefDays).Append(" days after the ").AppendLine(RefPointTostring(data.RefPoint));
            // The same phrase, passed through ToCapitalize, starts the next sentence. It is
            // followed either by the reference date or by "has not been determined."
            sb.Append(RefPointTostring(data.RefPoint).ToCapitalize());
            if (data.RefDate.HasValue)
                sb.Append(" is ").AppendLine(data.RefDate.Value.ToString("yyyy-MM-dd"));
            else
                sb.AppendLine(" has not been determined.");

            sb.Append("Ticket validity date");
            if (data.ValidityDate.HasValue)
                sb.Append(" is ").AppendLine(data.ValidityDate.Value.ToString("yyyy-MM-dd"));
            else
                sb.AppendLine(" has not been determined.");

            // All three dates print in yyyy-MM-dd form with no time part.
            sb.Append("Current date is ").AppendLine(data.CurrentDay.ToString("yyyy-MM-dd"));
            return sb.ToString();
        }
    }
    /// <summary>
    /// Error entry written when the reference date for the chosen reference point is missing. It
    /// keeps only the ticket number and the reference point.
    /// </summary>
    public class HistoryItemCheckTicketValidityDateNoRefDate : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
    {
        public class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
        {
            public EVDEFEN.Travel.DataFabric.TicketValidityRefPointEnum RefPoint { get; set; }
            public string? TktNo { get; set; }
        }
        private const int Id = 7124;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;
        public HistoryItemCheckTicketValidityDateNoRefDate() : base(Id, ItemClass) { }
        /// <summary>
        /// Unlike the other entries, this one calls Record rather than FastRecord and hands the
        /// resulting event, which may be null, back to the caller.
        /// </summary>
        public static EVDEFEN.Processor.History.HistoryEvent? Record(BrivoLio.DataContext context, EVDEFEN.Travel.Processor.Conditions.TicketConditions.CheckTicketValidityDateTicketCondition condition, string? ticketNo, EVDEFEN.Travel.DataFabric.TicketValidityInfo validityInfo)
        {
            return EVDEFEN.Processor.History.HistoryItemBase.Record(context, Id, ItemClass, null, (object)new Data { ConditionId = condition.Id, TktNo = ticketNo, RefPoint = validityInfo.TicketValidityRefPoint });
        }
        public override string? ShowTitle(BrivoLio.DataContext? context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemCheckTicketValidityDateNoRefDate.Data>(historyEvent);
            if (data == null)
                return "Ticket validity reference date is not determined.";
            // Each reference point gets its own title. An unknown value throws, as in
            // RefPointTostring.
            return data.RefPoint switch
            {
                EVDEFEN.Travel.DataFabric.TicketValidityRefPointEnum.IssueDate => $"Ticket issue date for {data.TktNo} is not determined.",
                EVDEFEN.Travel.DataFabric.TicketValidityRefPointEnum.DepartureDate => $"Departure date for ticket {data.TktNo} is not determined..",
                EVDEFEN.Travel.DataFabric.TicketValidityRefPointEnum.LastCouponDate => $"Ticket travel completion date for {data.TktNo} is not determined.",
                _ => throw new ArgumentOutOfRangeException()
            };
        }
    }
}
