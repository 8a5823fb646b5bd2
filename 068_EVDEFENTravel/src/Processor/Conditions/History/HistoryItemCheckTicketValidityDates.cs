/*
 * Records and renders ticket validity checks: one entry holds the full computed validity data, and
 * a warning entry marks that the reference date could not be determined. Each RecordAsync copies
 * values from a TicketValidityInfo and the calling condition into a Data payload at record time,
 * and the Show methods format only that stored copy, printing dates as yyyy-MM-dd. The reference
 * point enum drives the wording in both classes, and any value outside its three handled members
 * makes those methods throw ArgumentOutOfRangeException.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemCheckTicketValidityDateData : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            public string TktNo { get; set; }
            public TicketValidityRefPointEnum RefPoint { get; set; }
            public DateTime CurrentDay { get; set; }
            public int RefDays { get; set; }
            /// <summary>
            /// Null when the reference date was not found; ShowDetails then prints "has not been
            /// determined." in place of a date.
            /// </summary>
            public DateTime? RefDate { get; set; }
            public DateTime? ValidityDate { get; set; }

            public string CarrierCode { get; set; }
        }


        private const int Id = 7125;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemCheckTicketValidityDateData() : base(Id, ItemClass)
        {

        }

        /// <summary>
        /// currentDay comes from the caller rather than being read here, so the stored entry shows
        /// the day the check actually used.
        /// </summary>
        public static Task RecordAsync(DataContext context, CheckTicketValidityDateTicketCondition condition, string ticketNo, string carrierCode, TicketValidityInfo validityInfo, DateTime currentDay, CancellationToken ct)
        {
            var data = new Data
            {
                ConditionId = condition.Id,
                TktNo = ticketNo,
                CarrierCode = carrierCode,
                RefPoint = validityInfo.TicketValidityRefPoint,
                RefDays = validityInfo.ValidityDays,
                RefDate = validityInfo.ReferenceDate,
                ValidityDate = validityInfo.ValidityDate,
                CurrentDay = currentDay
            };

            return FastRecordAsync(context, Id, ItemClass, null, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return "Checking ticket validity.";
            // Builds the title from the event's scheme with a limit of 80, then passes any result
            // longer than 50 characters to Truncate(50, true); a 40-character title stays as it
            // is, a 70-character one is shortened.
            var parametrText = data.GetTitle(historyEvent.GetScheme(context), 80);
            if (parametrText?.Length > 50)
            {
                parametrText = parametrText.Truncate(50, true);
            }
            return $"Checking \"{parametrText}\"";
        }

        /// <summary>
        /// Maps each reference point to the phrase used in the details text, for example
        /// DepartureDate to "original departure date"; unhandled values throw.
        /// </summary>
        private static string RefPointTostring(TicketValidityRefPointEnum me) => me switch
        {
            TicketValidityRefPointEnum.IssueDate => "date of issue",
            TicketValidityRefPointEnum.DepartureDate => "original departure date",
            TicketValidityRefPointEnum.LastCouponDate => "travel completion date",
            _ => throw new ArgumentOutOfRangeException(nameof(me), me, null)
        };

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            var ret = new StringBuilder();
            // Example: carrier XX, 365 days and IssueDate give "According to the XX carrier
            // settings, ticket validity is 365 days after the date of issue".
            ret.Append("According to the ").Append(data.CarrierCode).Append(" carrier settings, ticket validity is ").Append(data.RefDays)
                .Append(" days after the ").AppendLine(RefPointTostring(data.RefPoint));

            // The same phrase, passed through ToCapitalize, starts the next line and is followed
            // by the reference date or the not-determined text.
            ret.Append(RefPointTostring(data.RefPoint).ToCapitalize());
            if (data.RefDate != null)
            {
                ret.Append(" is ").AppendLine(data.RefDate.Value.ToString("yyyy-MM-dd"));
            }
            else
            {
                ret.AppendLine(" has not been determined.");
            }
            ret.Append("Ticket validity date");
            if (data.ValidityDate != null)
            {
                ret.Append(" is ").AppendLine(data.ValidityDate.Value.ToString("yyyy-MM-dd"));
            }
            else
            {
                ret.AppendLine(" has not been determined.");
            }
            ret.Append("Current date is ").AppendLine(data.CurrentDay.ToString("yyyy-MM-dd"));
            return ret.ToString();
        }
    }

    /// <summary>
    /// Warning-class entry recorded when the date for the chosen reference point is missing; it
    /// keeps only the ticket number and the reference point.
    /// </summary>
    public class HistoryItemCheckTicketValidityDateNoRefDate : HistoryItemConditionBase
    {
        public class Data : DataBase
        {
            public string TktNo { get; set; }
            public TicketValidityRefPointEnum RefPoint { get; set; }

        }

        private const int Id = 7124;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemCheckTicketValidityDateNoRefDate() : base(Id, ItemClass)
        {

        }

        /// <summary>
        /// Returns the Task&lt;HistoryEvent&gt; of the base RecordAsync rather than the plain Task
        /// from FastRecordAsync used by the other recorders, so callers receive the recorded event.
        /// </summary>
        public static Task<HistoryEvent> RecordAsync(DataContext context, CheckTicketValidityDateTicketCondition condition, string ticketNo, TicketValidityInfo validityInfo, CancellationToken ct = default)
        {
            var data = new Data
            {
                ConditionId = condition.Id,
                TktNo = ticketNo,
                RefPoint = validityInfo.TicketValidityRefPoint
            };

            return RecordAsync(context, Id, ItemClass, null, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Without a payload a generic title is shown; otherwise the wording names the missing
            // date for the stored reference point and ticket.
            if (data == null) return "Ticket validity reference date is not determined.";
            return data.RefPoint switch
            {
                TicketValidityRefPointEnum.IssueDate => $"Ticket issue date for {data.TktNo} is not determined.",
                TicketValidityRefPointEnum.DepartureDate => $"Departure date for ticket {data.TktNo} is not determined..",
                TicketValidityRefPointEnum.LastCouponDate => $"Ticket travel completion date for {data.TktNo} is not determined.",
                _ => throw new ArgumentOutOfRangeException()
            };
        }
    }
}
