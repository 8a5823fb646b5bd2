/*
 * Abstract base for dashboard widgets: subclasses supply their type, description and data, and may
 * override settings, raw data and validation. It builds the period choices the derived widgets
 * share and offers a date formatter that takes the time grain as an argument.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Analysis.DataFabric;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Web.Services.Dashboard.Widgets;

public abstract class DashboardWidget
{
    public abstract string Type { get; }
    public string Id { get; set; }
    public string Name { get; set; }
    public int W { get; set; }
    public int H { get; set; }
    public int X { get; set; }
    public int Y { get; set; }
    public abstract string Description { get; }

    public abstract Task<object> GetDataAsync(DataContext context, CancellationToken ct);

    public virtual object GetSettings()
    {
        return new object();
    }

    public virtual Task<string> GetRawDataAsync(DataContext context, CancellationToken ct)
    {
        return null;
    }

    /// <summary>
    /// These periods are left out of the list that GetPeriodTypes offers.
    /// </summary>
    private static readonly RelativeDateFilterTypeEnum[] _notSupportedPeriodTypes =
    {
        RelativeDateFilterTypeEnum.CurrentMonth,
        RelativeDateFilterTypeEnum.LastWeek,
        RelativeDateFilterTypeEnum.LastMonth
    };

    public virtual void Validate()
    {
    }

    protected virtual ListItem[] GetPeriodTypes()
    {
        var periodTypes = (RelativeDateFilterTypeEnum[])Enum.GetValues(typeof(RelativeDateFilterTypeEnum));

        // Periods are ordered by GetOrder rather than by enum value, with the enum name as Value
        // and its human string as Text.
        var final = periodTypes.Where(n => !_notSupportedPeriodTypes.Contains(n))
            .OrderBy(n => n.GetOrder())
            .Select(n => new ListItem { Value = n.ToString(), Text = n.ToHumanString() })
            .ToArray();

        return final;
    }

    /// <summary>
    /// Gives the same keys as the statistics widget's formatter, but with the grain passed in
    /// rather than read from a property.
    /// </summary>
    protected string FormatDateTime(DateTime value, TimeGrainEnum timeGrain)
    {
        return timeGrain switch
        {
            TimeGrainEnum.Minute => value.ToString("yyyy-MM-dd HH:mm:00"),
            TimeGrainEnum.Hour => value.ToString("yyyy-MM-dd HH:00:00"),
            TimeGrainEnum.Day => value.ToString("yyyy-MM-dd"),
            TimeGrainEnum.Week => value.ToString("yyyy-MM-dd"),
            TimeGrainEnum.Month => value.ToString("yyyy-MM-dd"),
            _ => value.ToString("yyyy-MM-dd HH:mm:ss")
        };
    }
}
