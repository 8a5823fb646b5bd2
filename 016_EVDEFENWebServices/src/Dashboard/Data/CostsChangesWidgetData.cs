using System.Collections.Generic;

namespace EVDEFEN.Web.Services.Dashboard.Data;

/// <summary>
/// Data of the cost changes widget: the totals per kind of change, all in one currency.
/// </summary>
public class CostsChangesWidgetData
{
	public CostsChangesWidgetData(string currency)
	{
		Currency = currency;
		CostsChanges = new List<CostsChange>();
	}

	public string Currency { get; set; }

	public List<CostsChange> CostsChanges { get; set; }
}
