/*
 * Contract for filters that render one SQL condition against a table alias.
 */
namespace EVDEFEN.Analysis.DataFabric;

public abstract class FilterBase
{
	public abstract string GetFilterPart(ClickhouseSimpleSourceBase baseClass,string tableAlias);
}
