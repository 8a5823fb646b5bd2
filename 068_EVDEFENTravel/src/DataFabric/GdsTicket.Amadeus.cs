using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric
{
	public partial class GdsTicket
	{
		/// <summary>
		/// Amadeus: the reference (tattoo) of the PNR form-of-payment element the ticket was paid
		/// with; the exchange matches FP elements of the PNR against it by their reference number.
		/// Null when not known, and then the exchange falls back to the ticket's FOP text. Kept in
		/// memory only.
		/// </summary>
		[JsonIgnore]
		public string RFIC { get; set; }
	}
}
