#region Using

using EVDEFEN.API.Internal;

#endregion // END Using

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds
{
	/// <summary>
	/// Session object for TravelportJsonAir GDS provider
	/// </summary>
	public partial class TravelportJsonAirSession : GdsSessionOptimization
	{
	}
}
