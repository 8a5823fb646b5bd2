/*
 * Turns a fatal errors dashboard widget into the search and filter state for the price optimizer
 * monitor. It starts from empty monitor filters and narrows them to fatal work history items over
 * a relative period taken from the widget. It then serializes them into a JObject whose search is
 * null.
 */
using System;
using Newtonsoft.Json.Linq;
using EVDEFEN.Analysis.DataFabric;
using BrivoLio.History;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Web.Services.Dashboard.Widgets;
using EVDEFEN.Web.Services.Helpers;

namespace EVDEFEN.Web.Services.Dashboard;

public static class DashboardService
{
    public static JObject GetMonitorState(DashboardWidget widget)
    {
        // Only a fatal errors widget has a period that maps onto monitor filters, so any other
        // widget type is rejected with its type in the message.
        if (widget is not FatalErrorsDashboardWidget fatalErrorsDashboardWidget)
            throw new Exception($"Unsupported widget type: {widget.Type} ({nameof(FatalErrorsDashboardWidget)} expected).");

        var priceOptimizerMonitorFilters = PriceOptimizerMonitorFilters.GetEmpty();
        priceOptimizerMonitorFilters.ErrorType = WorkHistoryItemClassEnum.Fatal;
        priceOptimizerMonitorFilters.PeriodType = FilterPeriodType.RelativeDate;
        // Only these four widget periods map to a date range; any other period, for example
        // Last24Hours, throws here.
        priceOptimizerMonitorFilters.PeriodTimeLimit = fatalErrorsDashboardWidget.Period switch
        {
            RelativeDateFilterTypeEnum.Last15Minutes => new DateRange(DateRangeType.Last15Minutes),
            RelativeDateFilterTypeEnum.LastHour => new DateRange(DateRangeType.LastHour),
            RelativeDateFilterTypeEnum.Last3Hours => new DateRange(DateRangeType.Last3Hours),
            RelativeDateFilterTypeEnum.Last7Days => new DateRange(DateRangeType.Last7Days),
            _ => throw new Exception($"Unexpected period: {fatalErrorsDashboardWidget.Period}.")
        };

        var filterJObject = JObjectHelper.FromObject(priceOptimizerMonitorFilters);

        return new JObject
        {
            ["search"] = null,
            ["filter"] = filterJObject
        };
    }
}
