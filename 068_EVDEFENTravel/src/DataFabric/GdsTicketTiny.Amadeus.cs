using System.Runtime.Serialization;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// What the booking system's ticket record (Amadeus FA element, P06 line) tells beyond the
	/// short record: the net value, the kind of ticket and the PNR it was issued in.
	/// </summary>
	public partial class GdsTicketTiny
	{
		/// <summary>The net value of the ticket given on its ticket record; null when not given.</summary>
		[DataMember]
		public MoneyValue NetValue { get; set; }

		/// <summary>The kind of ticket; null until it is known.</summary>
		[DataMember]
		public GdsTicketTypeEnum? Type { get; set; }

		/// <summary>The record locator of the PNR the ticket was issued in; null when not given.</summary>
		[DataMember]
		public string PnrRef { get; set; }
	}
}
