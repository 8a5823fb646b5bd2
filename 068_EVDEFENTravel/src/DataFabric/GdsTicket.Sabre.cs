using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric
{
	public partial class GdsTicket
	{
		/// <summary>
		/// The raw GDS answer (ticket screen) the ticket was last filled from; kept in memory only.
		/// </summary>
		[JsonIgnore]
		public string RawGdsResult { get; set; }
	}
}
