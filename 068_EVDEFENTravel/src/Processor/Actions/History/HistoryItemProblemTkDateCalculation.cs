/*
 * Records and shows a failure to determine the date for a Tk element update. Record and
 * RecordAsync copy into Data the step settings of the GdsUpdateTkElementAction: date calculation
 * type, days, exact date-time and time. They also store the booking's real flight segments as
 * text. ShowDetails prints the settings that apply to the stored calculation type, then the
 * segments. The title is fixed.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemProblemTkDateCalculation : HistoryItemBase
    {
private const int Id = 5364;
private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemProblemTkDateCalculation() : base(Id, ItemClass, SpecialIndicatorEnum.Default)
        {
        }

        public static void Record(DataContext context, GdsUpdateTkElementAction action, GdsBooking booking)
        {
            // action must not be null, since its fields are read directly. A null booking, or a
            // null result from GetRealFlightSegments, leaves SegmentsInfo null. Segments are
            // turned into text here, so the stored event does not depend on the booking
            // afterwards.
            FastRecord(context, Id, ItemClass, null, new Data
                                                     {
                                                         UpdateTkDateType = action.UpdateTkDateType,
                                                         Days = action.Days,
                                                         DateTime = action.DateTime,
                                                         Time = action.Time,
                                                         SegmentsInfo = booking?.GetRealFlightSegments(context, false)?.Select(x => x.ToHumanString(false)).ToArray()
                                                     });
        }

        public static Task RecordAsync(DataContext context, GdsUpdateTkElementAction action, GdsBooking booking, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, null, new Data
                                                     {
                                                         UpdateTkDateType = action.UpdateTkDateType,
                                                         Days = action.Days,
                                                         DateTime = action.DateTime,
                                                         Time = action.Time,
                                                         SegmentsInfo = booking?.GetRealFlightSegments(context, false)?.Select(x => x.ToHumanString(false)).ToArray()
                                                     }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return "Impossible to find date for Tk element update";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return null;

            var sb = new StringBuilder();

            sb.AppendLine("Step settings:");
            sb.Append("Date calc type: ").AppendLine(data.UpdateTkDateType.ToHumanString());

            // Days is printed only for types other than ExactDateTime, and the exact date-time
            // only for ExactDateTime, so an event shows at most one of the two.
            if (data.UpdateTkDateType != UpdateTkDateTypeEnum.ExactDateTime) sb.Append("Days: ").AppendLine(data.Days.ToString());

            // The time part is printed only when it is not midnight. Example: a stored date at
            // 00:00 shows just the short date, while one at 14:30 also shows the short time
            // string.
            if (data.UpdateTkDateType == UpdateTkDateTypeEnum.ExactDateTime && data.DateTime.HasValue)
                sb.Append("Date (time): ").AppendLine($"{data.DateTime.Value.ToCCShortDateString()} {(data.DateTime.Value.TimeOfDay != TimeSpan.Zero ? data.DateTime.Value.ToCCShortTimeString() : "")}");

            // Time is printed regardless of the calculation type, as two-digit hours and minutes;
            // for example 9 hours 5 minutes gives 09:05.
            if (data.Time.HasValue) sb.Append("Time: ").AppendLine(data.Time.Value.ToString(@"hh\:mm"));

            // Same segment block as in HistoryItemProblemFindDepartureDate: the count, then one
            // segment per line, with null treated as zero segments.
            sb.AppendLine("Segments count - " + (data.SegmentsInfo?.Length ?? 0) + "\n" + string.Join("\n", data.SegmentsInfo ?? System.Array.Empty<string>()));

            return sb.ToString();
        }

        /// <summary>
        /// Snapshot of the step settings and segment texts taken when the event is recorded.
        /// </summary>
        public class Data
        {
            public UpdateTkDateTypeEnum UpdateTkDateType { get; set; }
            public int Days { get; set; }
            public DateTime? DateTime { get; set; }
            public TimeSpan? Time { get; set; }

            public string[] SegmentsInfo { get; set; }
        }
    }
}
