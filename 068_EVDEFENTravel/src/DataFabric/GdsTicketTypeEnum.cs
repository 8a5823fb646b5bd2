namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// The kind of a ticket record of a booking.
	/// </summary>
	public enum GdsTicketTypeEnum
	{
		/// <summary>An ordinary ticket.</summary>
		Regular = 0,
		/// <summary>A ticket issued under a contract (the booking holds a contractual exchange record for its segments).</summary>
		Contractual = 1,
		/// <summary>A document issued in exchange (partial exchange or miscellaneous document).</summary>
		Exchanged = 2,
		/// <summary>A document issued in exchange under a contract (ticket record type "CO").</summary>
		ContractualExch = 3,
	}
}
