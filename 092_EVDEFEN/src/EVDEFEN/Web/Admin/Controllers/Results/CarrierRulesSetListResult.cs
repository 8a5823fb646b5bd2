namespace EVDEFEN.Web.Admin.Controllers;

/// <summary>
/// The carrier rules set list's answer: a page of items, the first and last items, and the total count.
/// </summary>
public class CarrierRulesSetListResult<TItems, TFirstLastItems, TCount>(TItems items, TFirstLastItems firstLastItems, TCount totalCount)
{
	public TItems Items { get; } = items;

	public TFirstLastItems FirstLastItems { get; } = firstLastItems;

	public TCount TotalCount { get; } = totalCount;
}
