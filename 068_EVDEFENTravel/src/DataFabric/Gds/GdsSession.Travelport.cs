using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds;

public abstract partial class GdsSession
{
	/// <summary>
	/// The two-character provider code of the session's GDS ("1G" for Galileo, "1V" for Apollo,
	/// "1P" for Worldspan), as the Travelport uAPI requests name the provider.
	/// </summary>
	public string GdsCode => GDSType.ToCode();
}
