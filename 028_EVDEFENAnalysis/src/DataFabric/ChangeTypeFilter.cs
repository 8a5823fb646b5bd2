namespace EVDEFEN.Analysis.DataFabric;

/// <summary>
/// Keeps only rows whose changetype is one of the given change types. With no types given
/// nothing is kept.
/// </summary>
public class ChangeTypeFilter : FilterBase
{
	private string[] _changeTypes;

	public ChangeTypeFilter(string[] changeTypes)
	{
		_changeTypes = changeTypes ?? Array.Empty<string>();
		ChangeTypes  = _changeTypes;
	}

	public string[] ChangeTypes { get; }

	public override string GetFilterPart(ClickhouseSimpleSourceBase baseClass, string tableAlias)
	{
		if (_changeTypes.Length == 0)
			return "1 = 0";

		return tableAlias + ".changetype in (" + string.Join(", ", _changeTypes.Select(x => "'" + ClickhouseSimpleSourceBase.EscapeString(x) + "'")) + ")";
	}
}
