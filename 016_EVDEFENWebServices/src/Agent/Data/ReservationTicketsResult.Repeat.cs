/*
 * Reports the tickets, EMDs and EMD code pairs of a reservation, or an error. The category
 * constructor starts all three lists empty. The data constructor chains to it and then replaces
 * them.
 */
using System.Collections.Generic;
using EVDEFEN.DictSync.Dictionary.RFIC;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Services.Bookings.Data;

namespace EVDEFEN.Web.Services.Agent.Data;

public class ReservationTicketsResult : AgentRequestResult {
	public ReservationTicketsResult(AgentRequestResultCategory category, string message = null, string title = null) : base(category, message, title, ProcessingNotificationMoodEnum.Standard) {
		Emds = new List<GdsEmd>();
		Tickets = new List<BookingTicketEmd>();
		EmdCodes = new List<(string rfic, OptionalServiceTypeEnum type)>();
	}

	/// <summary>
	/// Null tickets or EMDs become empty lists, but emdCodes is stored as passed, so a null
	/// argument leaves EmdCodes null.
	/// </summary>
	public ReservationTicketsResult(IList<BookingTicketEmd> tickets, IList<GdsEmd> emds, IList<(string rfic, OptionalServiceTypeEnum type)> emdCodes) : this(AgentRequestResultCategory.Info) {
		Emds = emds ?? new List<GdsEmd>();
		Tickets = tickets ?? new List<BookingTicketEmd>();
		EmdCodes = emdCodes;
	}

	public IList<GdsEmd> Emds { get; private set; }
	public IList<BookingTicketEmd> Tickets { get; private set; }
	public IList<(string rfic, OptionalServiceTypeEnum type)> EmdCodes { get; private set; }

	/// <summary>
	/// Error results keep the three empty lists made by the category constructor.
	/// </summary>
	public static ReservationTicketsResult WithError(string message) {
		return new ReservationTicketsResult(AgentRequestResultCategory.Error, message);
	}

	public static ReservationTicketsResult WithError(string title, string message) {
		return new ReservationTicketsResult(AgentRequestResultCategory.Error, message, title);
	}

}
