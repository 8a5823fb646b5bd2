using Newtonsoft.Json;
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
	/// <summary>
	/// Session type whose cached booking records are PNRViewRS responses from the JallaNex SOAP
	/// service.
	/// </summary>
	public partial class TelvoniaSession : EVDEFEN.API.Internal.GdsSessionOptimization, EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<PNRViewRS>
	{
		/// <summary>
		/// Sets no state of its own.
		/// </summary>
		public TelvoniaSession()
		{

		}
	}
}
