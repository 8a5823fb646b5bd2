using System.Collections.Generic;
using NCrontab.Advanced;
using NCrontab.Advanced.Enumerations;
using EVDEFEN.Guard.Base;

namespace EVDEFEN.Guard.Core;

/// <summary>
/// Configuration base of passive detectors that run on a cron schedule. The schedule starts at the
/// detector's default and may be overridden by the stored value under "CronSchedule".
/// </summary>
public abstract class CronPassiveDetectorConfigBase : PassiveDetectorConfigBase, ICronProblemDetectorConfig
{
    private const string CronScheduleKey = "CronSchedule";

    private string _cronSchedule;

    protected CronPassiveDetectorConfigBase(string defaultCronSchedule)
    {
        CronSchedule = defaultCronSchedule;
    }

    /// <summary>
    /// The cron expression; six fields (with seconds) or the standard five. Setting it parses it
    /// again, and an expression that does not parse leaves no schedule.
    /// </summary>
    public string CronSchedule
    {
        get => _cronSchedule;
        set
        {
            _cronSchedule = value;
            CrontabSchedule = string.IsNullOrWhiteSpace(value)
                ? null
                : CrontabSchedule.TryParse(value, CronStringFormat.WithSeconds) ?? CrontabSchedule.TryParse(value);
        }
    }

    /// <summary>
    /// The parsed schedule; null when the expression is empty or invalid.
    /// </summary>
    public CrontabSchedule CrontabSchedule { get; private set; }

    public override bool SetData(ProblemDetectorData data)
    {
        if (!base.SetData(data))
            return false;
        if (data?.Data != null && data.Data.TryGetValue(CronScheduleKey, out var cron) && !string.IsNullOrWhiteSpace(cron))
            CronSchedule = cron;
        if (!ReadExtraData(Data))
            return false;
        Sanitize();
        return true;
    }

    public override ProblemDetectorData GetDetectorData()
    {
        var data = base.GetDetectorData();
        if (!string.IsNullOrWhiteSpace(CronSchedule))
            data.Data[CronScheduleKey] = CronSchedule;
        WriteExtraData(data.Data);
        return data;
    }

    /// <summary>
    /// Writes a detector's own settings into the stored values; the base writes none.
    /// </summary>
    protected virtual void WriteExtraData(Dictionary<string, string> data)
    {
    }

    /// <summary>
    /// Reads a detector's own settings from the stored values; false rejects the data. The base
    /// reads none.
    /// </summary>
    protected virtual bool ReadExtraData(IReadOnlyDictionary<string, string>? data) => true;

    /// <summary>
    /// Puts read settings back into their allowed ranges; runs after ReadExtraData.
    /// </summary>
    protected virtual void Sanitize()
    {
    }

    /// <summary>
    /// The stored values an operator may edit, with their types and titles.
    /// </summary>
    public override IEnumerable<ConfigValueDescription> GetDataDescriptions()
    {
        yield return new ConfigValueDescription(CronScheduleKey, ConfigDataTypeEnum.Cron, "Cron schedule");
    }
}
