/*
 * Base for results bucketed by date, filled row by row through SetValue.
 */
namespace EVDEFEN.Analysis.DataFabric;

public abstract class DateGroupedBase
{
	public DateTime Date { get; set; }

	public abstract void SetValue(Dictionary<string,string?> key, object obj);

	public abstract string AggregateFunction { get; }
}
