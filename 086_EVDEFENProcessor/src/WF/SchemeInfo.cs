namespace EVDEFEN.Processor.WF;

/// <summary>
/// One scheme of the scheme list: its actual version (enabled or last activated), its draft, and
/// how many of its instances are active or running.
/// </summary>
public class SchemeInfo
{
	public SchemeInfo() { }

	/// <summary>
	/// A scheme as the web admin's processing dependencies list it: its GDS, id and name.
	/// </summary>
	public SchemeInfo(GdsEnum gds, Guid schemeGuid, string? name)
	{
		Gds = gds;
		SchemeGuid = schemeGuid;
		Name = name;
	}

	public GdsEnum Gds { get; }

	public Guid SchemeGuid { get; }

	public string? Name { get; }

	/// <summary>
	/// The offices the scheme works in, as its CollectAsync finds them.
	/// </summary>
	public List<string> OfficeIds { get; } = [];

	public Scheme? Actual { get; set; }

	public Scheme? Draft { get; set; }

	public int ActiveInstanceCount { get; set; }
}
