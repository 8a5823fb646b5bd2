/*
 * A total widget that sums cost changes per change type in the report summary currency.
 * GetDataAsync filters the facts by the widget's period and by the change types from
 * GetNonServiceChangeTypeFiler. It then copies each returned group into CostsChangesWidgetData
 * with its sign flipped. GetSettings offers the periods plus a change type list headed by an All
 * entry.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Analysis.DataFabric;
using EVDEFEN.Analysis.DataFabric.CostChangeFacts;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Web.Services.Dashboard.Data;

namespace EVDEFEN.Web.Services.Dashboard.Widgets;

public class CostChangesDashboardWidget : DashboardTotalWidget
{
    public CostChangesDashboardWidget()
    {
        Name = "Cost changes";
        Period = RelativeDateFilterTypeEnum.Last7Days;
    }

    public override string Type { get; } = "CostChangesDashboardWidget";
    public override string Description { get; } = "Total amount of cost changes.";
    public BookingCostsChangeTypeEnum? CostsChangeType { get; set; }

    public override async Task<object> GetDataAsync(DataContext context, CancellationToken ct)
    {
        var source = new CostChangeFactsAmountSource(null);
        var period = new AccessTimeRelativeFilter(Period, null);
        var changeType = GetNonServiceChangeTypeFiler();
        var filters = new FilterBase[]
        {
            period,
            changeType
        };

        var currency = ReportSettings.SummaryCurrency;
        // A null result from the source becomes an empty array, so the widget returns data with no
        // changes rather than failing.
        var groupedData = await source.GetChangeTypeGroupedFactsAmountAsync(filters, currency, ct).ConfigureAwait(false) ?? Array.Empty<ChangeTypeGroupedAmount>();
        var widgetData = new CostsChangesWidgetData(currency);

        foreach (var group in groupedData)
        {
            // Only the first amount of each group is used; a group with no amounts makes First
            // throw InvalidOperationException.
            var costChange = group.Amounts.Values.First();

            // Amounts are negated when stored, so a group total of -120 shows as 120 and 80 shows
            // as -80; the group's change type text is parsed back into the enum.
            widgetData.CostsChanges.Add(new CostsChange
            {
                CostsChangeType = group.ChangeType.Parse<BookingCostsChangeTypeEnum>(),
                Amount = -costChange
            });
        }

        return widgetData;
    }

    public override object GetSettings()
    {
        var periods = GetPeriodTypes();
		var changeTypes = GetChangeTypes();

        return new
        {
            periods = periods,
			changeTypes = changeTypes
        };
    }

    private ChangeTypeFilter GetNonServiceChangeTypeFiler()
    {
        // A set CostsChangeType narrows the filter to that one type with no non-service-profit
        // check; when it is null, every non-service-profit type is included.
        var changeTypes = CostsChangeType is not null
            ? new[] { CostsChangeType.Value.ToString() }
            : Enum.GetValues(typeof(BookingCostsChangeTypeEnum))
                .Cast<BookingCostsChangeTypeEnum>()
                .Where(BookingCostsChangeTypeHelper.IsNonServiceProfit)
                .Select(n => n.ToString())
                .ToArray();

        return new ChangeTypeFilter(changeTypes);
    }

    private static ListItem[] GetChangeTypes()
    {
        var changeTypes = Enum.GetValues(typeof(BookingCostsChangeTypeEnum)).Cast<BookingCostsChangeTypeEnum>()
            .Where(BookingCostsChangeTypeHelper.IsNonServiceProfit)
            .Select(n => new ListItem { Value = n.ToString(), Text = n.ToHumanString() })
            .OrderBy(n => n.Text)
            .ToList();

        // The All entry, with an empty Value, goes first, ahead of the types sorted by their
        // display text.
        changeTypes.Insert(0, new ListItem { Value = string.Empty, Text = "All" });

        return changeTypes.ToArray();
    }
}
