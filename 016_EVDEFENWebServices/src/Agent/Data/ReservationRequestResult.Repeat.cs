/*
 * Wraps a reservation fetched for an agent together with the GDS it came from, or an error
 * message, always in the Standard mood.
 */
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Services.Bookings.Data;

namespace EVDEFEN.Web.Services.Agent.Data;

public class ReservationRequestResult : AgentRequestResult {
	public ReservationRequestResult(AgentRequestResultCategory category, string message = null, string title = null) : base(category, message, title, ProcessingNotificationMoodEnum.Standard) { }

	public ReservationRequestResult(BookingDto reservation, GdsEnum gds) : base(AgentRequestResultCategory.Info, null, null, ProcessingNotificationMoodEnum.Standard) {
		Reservation = reservation;
		Gds = gds;
	}
	public GdsEnum Gds { get; set; }

	/// <summary>
	/// Only the booking constructor can fill this private setter, so error results carry null.
	/// </summary>
	public BookingDto Reservation { get; private set; }

	public static ReservationRequestResult WithError(string message) {
		return new ReservationRequestResult(AgentRequestResultCategory.Error, message);
	}

	/// <summary>
	/// The title comes first here, then is passed after the message to match the constructor's
	/// order.
	/// </summary>
	public static ReservationRequestResult WithError(string title, string message) {
		return new ReservationRequestResult(AgentRequestResultCategory.Error, message, title);
	}

}
