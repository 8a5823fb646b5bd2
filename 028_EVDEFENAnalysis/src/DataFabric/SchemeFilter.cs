/*
 * Filter matching rows whose schemeId column equals the given Guid, written in its default
 * hyphenated form as a quoted literal.
 */
namespace EVDEFEN.Analysis.DataFabric;

public class SchemeFilter : FilterBase
{
	private Guid _schemeId;

	public SchemeFilter(Guid schemeId)
	{
		_schemeId = schemeId;
		SchemeId  = _schemeId;
	}
	
	public Guid SchemeId { get; }

	public override string GetFilterPart(ClickhouseSimpleSourceBase baseClass, string tableAlias)
	{
		return tableAlias+".schemeId='"+ _schemeId + "'";
	}
}
