/*
 * Filter matching rows whose gds column equals the given enum value's name, written as a quoted
 * literal.
 */
using BrivoLio;

namespace EVDEFEN.Analysis.DataFabric;

public class GdsFilter : FilterBase
{
	private GdsEnum _gds;

	public GdsFilter(GdsEnum gds)
	{
		_gds      = gds;
		Type      = _gds;
	}

	public GdsEnum Type { get; }

	public override string GetFilterPart(ClickhouseSimpleSourceBase baseClass, string tableAlias)
	{
		return tableAlias + ".gds = '" + _gds + "'";
	}
}
