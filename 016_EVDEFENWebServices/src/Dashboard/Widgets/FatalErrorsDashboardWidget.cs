/*
 * Counts workflow scheme instances that started within the selected relative period and have a
 * recorded last error, for a bar or line chart on the dashboard. GetDataAsync turns Period into
 * search filters and queries ObjectFabric. GetGroupedData then buckets the results by start time
 * and fills every slot of the period, so slots with no errors still appear with a count of zero.
 * GetSettings supplies the period and chart type choices for configuring the widget.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Web.Services.Dashboard.Data;
using EVDEFEN.Processor.WF;
using EVDEFEN.Analysis.DataFabric;

namespace EVDEFEN.Web.Services.Dashboard.Widgets;

/// <summary>
/// Widget to display amount of fatal errors.
/// </summary>
public class FatalErrorsDashboardWidget : DashboardWidget
{
    //Constructor just to set ui type back til Bar/Line Chart.
    public FatalErrorsDashboardWidget()
    {
        Name = "Fatal errors";
        ChartType = WidgetChartType.Bar;
        Period = RelativeDateFilterTypeEnum.LAST_7_DAYS;
    }

    public override string Type => "FatalErrorsDashboardWidget";

    public override string Description => "Amount of fatal errors.";

    public WidgetChartType ChartType { get; set; }

    public RelativeDateFilterTypeEnum Period { get; set; }

    /// <summary>
    /// Only TODAY is bucketed per hour; every other period is bucketed per day.
    /// </summary>
    public TimeGrainEnum TimeGrain => Period == RelativeDateFilterTypeEnum.TODAY 
        ? TimeGrainEnum.BY_HOUR
        : TimeGrainEnum.BY_DAY;

    public override async Task<object> GetDataAsync(DataContext context, CancellationToken ct)
    {
        // ToPeriod yields a start/end pair; both bounds are applied inclusively below.
        var period = Period.ToPeriod();

        // The NotNull filter on Started lets GetGroupedData read Started.Value without its own
        // null check, and the LastError filter keeps only instances that recorded an error.
        var searchParams = new List<BackendParameter>
        {
            new("Started", null!, BackendParameterCompareEnum.NotNull),

            new("Started", period.Item1, BackendParameterCompareEnum.GE),
            new("Started", period.Item2, BackendParameterCompareEnum.LowerOrEqual),

            new("LastError", null!, BackendParameterCompareEnum.NotNull)
        };

        var instances = await ObjectFabric.SearchObjectsAsync<SchemeInstance>(searchParams, context, ct: ct).ConfigureAwait(false);

        var data = GetGroupedData(instances);

        return new { data }!;
    }

    public override object GetSettings()
    {
        var periodTypes = GetPeriodTypes();
        var chartTypes = GetWidgetChartTypes();

        return new { periodTypes, chartTypes };
    }

    protected static ListItem[] GetWidgetChartTypes()
    {
        var chartTypes = new List<ListItem>
        {
            new()
            {
                Value = WidgetChartType.Bar.ToString(),
                Text = WidgetChartType.Bar.ToHumanString()
            },
            new ()
            {
                Value = WidgetChartType.Line.ToString(),
                Text = WidgetChartType.Line.ToHumanString()
            }
        };

        // Sorting by display text makes the dropdown order follow the labels rather than the
        // declaration order.
        return chartTypes.OrderBy(n => n.Text).ToArray();
    }

    private PeriodEventCount[] GetGroupedData(List<SchemeInstance> instances)
    {
        // Group instances by hour when TimeGrain is BY_HOUR or by day when it is BY_DAY.
        var groupedData = TimeGrain switch
        {
            TimeGrainEnum.BY_HOUR => instances.GroupBy(n => n.Started!.Value.Date.AddHours(n.Started.Value.Hour))
                                              .ToDictionary(g => g.Key, g => g.Count()),
            TimeGrainEnum.BY_DAY => instances.GroupBy(n => n.Started!.Value.Date)
                                             .ToDictionary(g => g.Key, g => g.Count()),
            _ => throw new Exception($"Unsupported TimeGrain value: {TimeGrain}.")
        };

        // The same period bounds used for the search define the slots, so each returned instance
        // falls into one of them.
        var (start, end) = Period.ToPeriod();

        if (TimeGrain == TimeGrainEnum.BY_HOUR)
        {
            // The cast truncates, so a 24.5-hour span gives 24 hourly slots beginning at start,
            // and the trailing partial hour is dropped.
            var totalHours = (int)(end - start).TotalHours;
            var fullHourlyData = new PeriodEventCount[totalHours];

            for (int i = 0; i < totalHours; i++)
            {
                // Slots are matched on date and hour; a slot with no key gets the default
                // KeyValuePair, whose Value is 0.
                var currentHour = start.AddHours(i);
                fullHourlyData[i] = new PeriodEventCount
                {
                    Date = FormatDateTime(currentHour, TimeGrain),
                    Count = groupedData.FirstOrDefault(n => n.Key.Date == currentHour.Date && n.Key.Hour == currentHour.Hour).Value
                };
            }

            return fullHourlyData;
        }
        else
        {
            // Days counts whole days only, so a span of exactly 7 days gives 7 slots.
            var totalDays = (end - start).Days;
            var fullDailyData = new PeriodEventCount[totalDays];

            for (int i = 0; i < totalDays; i++)
            {
                // Matching uses the date alone, so the time of day in start does not affect which
                // bucket a day gets.
                var currentDate = start.AddDays(i);
                fullDailyData[i] = new PeriodEventCount
                {
                    Date = FormatDateTime(currentDate, TimeGrain),
                    Count = groupedData.FirstOrDefault(n => n.Key.Date == currentDate.Date).Value
                };
            }

            return fullDailyData;
        }
    }
}
