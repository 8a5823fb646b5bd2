/*
 * Base for chart widgets that count rows over time, holding the chart type, period, time grain and
 * Top settings. Validate checks that the period is small enough for the finer grains. GetChartData
 * turns (date, group, count) rows into a legend and date-ordered points, using FormatDateTime for
 * the date keys and GetLegend to swap scheme ids for names. GetSettings lists the periods, time
 * grains and chart types to choose from.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EVDEFEN.Analysis.DataFabric;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Web.Services.Dashboard.Data;

namespace EVDEFEN.Web.Services.Dashboard.Widgets;

public abstract class DashboardStatisticsWidget : DashboardWidget
{
    private const int DefaultTop = 20;
    /// <summary>
    /// Time grains offered in the settings list, from minute to month.
    /// </summary>
    private static readonly TimeGrainEnum[] AllowedTimeGrains =
    {
        TimeGrainEnum.Minute,
        TimeGrainEnum.Hour,
        TimeGrainEnum.Day,
        TimeGrainEnum.Week,
        TimeGrainEnum.Month
    };

    /// <summary>
    /// A new widget starts as a seven-day area chart by day with the top 20 groups, which passes
    /// Validate since Day grain has no period limit.
    /// </summary>
    protected DashboardStatisticsWidget()
    {
        ChartType = WidgetChartType.Area;
        Period = RelativeDateFilterTypeEnum.Last7Days;
        TimeGrain = TimeGrainEnum.Day;
        Top = DefaultTop;
    }

    public WidgetChartType ChartType { get; set; }
    public RelativeDateFilterTypeEnum Period { get; set; }
    public TimeGrainEnum TimeGrain { get; set; }
    /// <summary>
    /// Top caps how many groups reach the legend; zero or a negative value keeps none, so the chart
    /// comes out empty.
    /// </summary>
    public int Top { get; set; }

    public override void Validate()
    {
        base.Validate();

        // Minute grain allows only the last 15 minutes, and Hour grain allows periods up to the
        // last 24 hours. The second case matches by enum order, so it covers Hour and any value
        // between Minute and Hour. Day, Week and Month pass with any period.
        switch (TimeGrain)
        {
            case TimeGrainEnum.Minute:
                if (Period is not RelativeDateFilterTypeEnum.Last15Minutes)
                    throw new Exception($"Period {Period} is too large for {TimeGrain} time grain.");
                break;
            case > TimeGrainEnum.Minute and <= TimeGrainEnum.Hour:
                if (Period is not RelativeDateFilterTypeEnum.Last15Minutes and
                    not RelativeDateFilterTypeEnum.Last24Hours and
                    not RelativeDateFilterTypeEnum.Last3Hours and
                    not RelativeDateFilterTypeEnum.LastHour)
                    throw new Exception($"Period {Period} is too large for {TimeGrain} time grain.");
                break;
        }
    }

    protected string FormatDateTime(DateTime value)
    {
        // The string is the grouping key in GetChartData, so seconds (Minute) or minutes and
        // seconds (Hour) are zeroed to merge rows in the same slot: 10:42:17 becomes 10:42:00 or
        // 10:00:00. Week and Month keep the day, as Day does.
        return TimeGrain switch
        {
            TimeGrainEnum.Minute => value.ToString("yyyy-MM-dd HH:mm:00"),
            TimeGrainEnum.Hour => value.ToString("yyyy-MM-dd HH:00:00"),
            TimeGrainEnum.Day => value.ToString("yyyy-MM-dd"),
            TimeGrainEnum.Week => value.ToString("yyyy-MM-dd"),
            TimeGrainEnum.Month => value.ToString("yyyy-MM-dd"),
            _ => value.ToString("yyyy-MM-dd HH:mm:ss")
        };
    }

    protected static ListItem[] GetTimeGrains()
    {
        return AllowedTimeGrains.Select(n => new ListItem { Value = n.ToString(), Text = n.ToString() }).ToArray();
    }

    protected static ListItem[] GetWidgetChartTypes()
    {
        var chartTypes = new List<ListItem>
        {
            new() { Value = WidgetChartType.Area.ToString(), Text = WidgetChartType.Area.ToHumanString() },
            new() { Value = WidgetChartType.StackedBar.ToString(), Text = WidgetChartType.StackedBar.ToHumanString() }
        };

        return chartTypes.OrderBy(n => n.Text).ToArray();
    }

    protected static ListItem[] GetLegend(Dictionary<string, ListItem> legendValues, bool replaceSchemeNames, DataContext context)
    {
        // The legend holds the same ListItem objects as legendValues, so renaming them below also
        // changes those entries.
        var legend = legendValues.Select(n => n.Value).ToArray();

        if (replaceSchemeNames)
        {
            // Each legend text starts as its group key, read here as a scheme id; an id with no
            // name in the returned dictionary keeps the id as its text.
            var schemeIds = legend.Select(n => n.Text).Distinct().ToArray();
            var dict = SchemeService.GetSchemeNames(schemeIds, context);

            legend.ForEach(n =>
            {
                if (dict.TryGetValue(n.Text, out var schemeName))
                    n.Text = schemeName;
            });
        }

        return legend;
    }

    protected static string FormatDecimal(decimal value)
    {
        // Whole values print with no decimals and all others with two, in invariant culture: 12.00
        // gives "12" and 12.5 gives "12.50".
        return value - Math.Truncate(value) == decimal.Zero
            ? value.ToString("0", CultureInfo.InvariantCulture)
            : value.ToString("0.00", CultureInfo.InvariantCulture);
    }
    /// <summary>
    /// The chart of date grouped counts: one point a date (cut to the grain) with the count of each
    /// legend entry; a group's legend text is its values, or its scheme's name.
    /// </summary>
    protected object GetChartData(IEnumerable<(DateTime Date, string Group, long Count)> rows, bool replaceSchemeNames, DataContext context)
    {
        var rowList = rows.ToList();
        var legendValues = new Dictionary<string, ListItem>();
        // Groups are ranked by their total count across all dates, and the Top largest become
        // legend entries. For Top 2 with totals A 10, B 5 and C 3, the rows of C are dropped from
        // the points.
        foreach (var group in rowList.GroupBy(n => n.Group).OrderByDescending(g => g.Sum(n => n.Count)).Take(Top))
            legendValues[group.Key] = new ListItem { Value = group.Key, Text = group.Key };
        // Points are keyed by the formatted date string and ordered by it, which is chronological
        // because the formats run from the year downward. Each point holds per-group count sums,
        // and a group with no rows on a date has no key there.
        var data = rowList.Where(n => legendValues.ContainsKey(n.Group)).GroupBy(n => FormatDateTime(n.Date)).OrderBy(g => g.Key)
            .Select(g => new { date = g.Key, values = g.GroupBy(n => n.Group).ToDictionary(n => n.Key, n => n.Sum(m => m.Count)) })
            .ToArray();
        return new { legend = GetLegend(legendValues, replaceSchemeNames, context), data };
    }

    public override object GetSettings()
    {
        return new { periods = GetPeriodTypes(), timeGrains = GetTimeGrains(), chartTypes = GetWidgetChartTypes() };
    }
}
