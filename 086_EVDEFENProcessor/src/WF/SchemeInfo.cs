namespace EVDEFEN.Processor.WF;

/// <summary>
/// One scheme of the scheme list: its actual version (enabled or last activated), its draft, and
/// how many of its instances are active or running.
/// </summary>
public class SchemeInfo
{
	public Scheme? Actual { get; set; }

	public Scheme? Draft { get; set; }

	public int ActiveInstanceCount { get; set; }
}
