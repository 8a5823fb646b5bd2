namespace EVDEFEN.Web.Services.SchemeInstanceHistory.Data
{
	public enum HistoryEventTargetEnum
	{
		/// <summary>
		/// NotFound is 0, so an unset target reads as NotFound.
		/// </summary>
		NotFound = 0,
		NotSchemeProcessing = 1,
		Booking = 2,
		Document = 3,
		// the web admin's (092) name for a booking's events
		Pnr = Booking
	}
}
