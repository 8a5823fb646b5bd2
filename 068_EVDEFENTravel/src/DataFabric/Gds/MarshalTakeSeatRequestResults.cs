namespace EVDEFEN.Travel.DataFabric.Gds
{
	/// <summary>
	/// A data structure that holds information on an attempted seat request
	/// </summary>
	/// <param name="PaxTattoo">The Amadeus tattoo of the pax</param>
	/// <param name="SegmentTattoo">the Amadeus tattoo of the seg</param>
	/// <param name="Row">The row of the seat</param>
	/// <param name="Place">The letter of the seat</param>
	public record TakeSeatRequest(string PaxTattoo, string SegmentTattoo, int Row, char Place);

	/// <summary>
	/// A data structure that holds information on the result of an attempted seat request
	/// </summary>
	/// <param name="PaxTattoo">The Amadeus tattoo of the pax</param>
	/// <param name="SegmentTattoo">the Amadeus tattoo of the seg</param>
	/// <param name="Row">The row of the seat</param>
	/// <param name="Place">The letter of the seat</param>
	/// <param name="Error">Error text</param>
	public record TakeSeatResult(string PaxTattoo, string SegmentTattoo, int Row, char Place, string Error) : TakeSeatRequest(PaxTattoo, SegmentTattoo, Row, Place)
	{
		/// <summary>
		/// A TakeSeatResult is a TakeSeatRequest plus an error string
		/// </summary>
		public TakeSeatResult(TakeSeatRequest seatRequest, string error)
			: this(seatRequest.PaxTattoo, seatRequest.SegmentTattoo, seatRequest.Row, seatRequest.Place, error)
		{ }
	}

	/// <summary>
	/// A data structure that holds information on the result of one or more attempted seat requests
	/// </summary>
	/// <param name="Results">An array of individual seat requests with their results</param>
	/// <param name="ErrorHistoryEvent">A history event that can be raised if one seat has a failure code</param>
	public record TakeSeatResults(TakeSeatResult[] Results, EVDEFEN.Processor.History.HistoryEvent ErrorHistoryEvent);
}
