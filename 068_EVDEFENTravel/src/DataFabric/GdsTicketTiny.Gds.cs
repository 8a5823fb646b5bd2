using System.Runtime.Serialization;

namespace EVDEFEN.Travel.DataFabric
{
	public partial class GdsTicketTiny
	{
		/// <summary>True when the ticket was issued for an NDC order (airline-direct booking) rather than a classic GDS booking.</summary>
		[DataMember]
		public bool NdcBooking { get; set; }
	}
}
