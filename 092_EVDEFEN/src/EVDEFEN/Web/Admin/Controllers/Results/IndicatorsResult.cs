namespace EVDEFEN.Web.Admin.Controllers;

/// <summary>
/// The carrier rules set indicators' answer.
/// </summary>
public class IndicatorsResult<T>(T indicators)
{
	public T Indicators { get; } = indicators;
}
