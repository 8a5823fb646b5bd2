/*
 * Records a Debug-class event with id 3153 holding the inputs and result of the next-run
 * calculation for a repeat step. It stores the step's cron expression, the timezone, and the start
 * and result times, each in both local and UTC form. The title shows only the local next run,
 * while the details list every stored value, one per line.
 */
using System.Globalization;
using System.Text;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.WF;
public class HistoryItemRepeatStepCronCalculation : HistoryItemStepBase
{
    private const int Id = 3153;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    /// <summary>
    /// Indicator of the event class.
    /// </summary>
    public HistoryItemRepeatStepCronCalculation() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// All four times are DateTime, so the compiler cannot catch swapped arguments; note that
    /// fromTimeUtc comes before fromTime, but nextRun comes before nextRunUtc.
    /// </summary>
    public static HistoryEvent Record(DataContext context, RepeatStep step, DateTime fromTimeUtc, DateTime fromTime, string timezone, DateTime nextRun, DateTime nextRunUtc)
    {
        return Record(context, Id, ItemClass, null, new Data
        {
            StepId = step.Id,
            Cron = step.CronRepeat,
            FromUtc = fromTimeUtc,
            From = fromTime,
            Timezone = timezone,
            NextRunUtc = nextRunUtc,
            NextRun = nextRun,
        });
    }

    /// <inheritdoc/>
    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // Without a payload the quotes in the title stay empty.
        return $"The next launch is scheduled for '{data?.NextRun.ToSmartString()}'";
    }

    /// <inheritdoc/>
    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null) return null;

        var sb = new StringBuilder();
        sb.AppendLine("Calculations:");
        sb.Append("Schedule (CRON): ").AppendLine(data.Cron);
        sb.Append("Timezone: ").AppendLine(data.Timezone);
        // Each time line shows the local value first and the UTC value in parentheses, both
        // formatted with InvariantCulture.
        sb.Append("Calculated from time ").Append(data.From.ToSmartString(CultureInfo.InvariantCulture)).Append(" (").Append(data.FromUtc.ToSmartStringUtc(CultureInfo.InvariantCulture)).AppendLine(")");
        sb.Append("Calculation result is ").Append(data.NextRun.ToSmartString(CultureInfo.InvariantCulture)).Append(" (").Append(data.NextRunUtc.ToSmartStringUtc(CultureInfo.InvariantCulture)).AppendLine(")");

        return sb.ToString();
    }

    /// <inheritdoc/>
    public class Data : DataBase
    {
        /// <summary>
        /// Cron and Timezone are required, so every initializer must set them; Record fills them
        /// from step.CronRepeat and the timezone argument.
        /// </summary>
        public required string Cron { get; set; }
        public DateTime FromUtc { get; set; }
        public DateTime From { get; set; }
        public required string Timezone { get; set; }
        public DateTime NextRunUtc { get; set; }
        public DateTime NextRun { get; set; }
    }
}
