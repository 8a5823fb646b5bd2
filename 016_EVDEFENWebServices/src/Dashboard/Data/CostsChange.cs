using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Services.Dashboard.Data;

/// <summary>
/// One line of the cost changes widget: the kind of change and its total amount.
/// </summary>
public class CostsChange
{
	public BookingCostsChangeTypeEnum CostsChangeType { get; set; }

	public decimal Amount { get; set; }
}
