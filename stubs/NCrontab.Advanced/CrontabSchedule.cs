// Stand-in for NCrontab.Advanced's CrontabSchedule: parses a five-field or (WithSeconds) six-field
// cron string with the served NCrontab package and computes its occurrences.
using NCrontab.Advanced.Enumerations;
using NCrontab.Advanced.Exceptions;

namespace NCrontab.Advanced;

public sealed class CrontabSchedule
{
    private readonly NCrontab.CrontabSchedule _schedule;
    private readonly string _expression;

    private CrontabSchedule(NCrontab.CrontabSchedule schedule, string expression, CronStringFormat format)
    {
        _schedule = schedule;
        _expression = expression;
        Format = format;
    }

    public CronStringFormat Format { get; }

    public static CrontabSchedule Parse(string cron, CronStringFormat format = CronStringFormat.Default)
    {
        if (format is CronStringFormat.WithYears or CronStringFormat.WithSecondsAndYears)
            throw new CrontabException($"Cron format {format} is not supported.");
        try
        {
            var schedule = NCrontab.CrontabSchedule.Parse(cron?.Trim(),
                new NCrontab.CrontabSchedule.ParseOptions { IncludingSeconds = format == CronStringFormat.WithSeconds });
            return new CrontabSchedule(schedule, cron.Trim(), format);
        }
        catch (Exception ex) when (ex is not CrontabException)
        {
            throw new CrontabException($"'{cron}' is not a valid cron expression: {ex.Message}", ex);
        }
    }

    /// <summary>Returns null where the string does not parse in the given format.</summary>
    public static CrontabSchedule TryParse(string cron, CronStringFormat format = CronStringFormat.Default)
    {
        if (string.IsNullOrWhiteSpace(cron))
            return null;
        try
        {
            return Parse(cron, format);
        }
        catch (CrontabException)
        {
            return null;
        }
    }

    /// <summary>The first occurrence after baseTime.</summary>
    public DateTime GetNextOccurrence(DateTime baseTime) => _schedule.GetNextOccurrence(baseTime);

    /// <summary>The first occurrence after baseTime, or endTime where there is none before it.</summary>
    public DateTime GetNextOccurrence(DateTime baseTime, DateTime endTime) => _schedule.GetNextOccurrence(baseTime, endTime);

    /// <summary>All occurrences after baseTime and before endTime.</summary>
    public IEnumerable<DateTime> GetNextOccurrences(DateTime baseTime, DateTime endTime) => _schedule.GetNextOccurrences(baseTime, endTime);

    public override string ToString() => _expression;
}
