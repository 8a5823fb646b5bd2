/*
 * Returns the reservations an agent search found as a list of PNR summaries, or an error. Every
 * constructor path runs the category constructor first, so Reservations is never null and error
 * results hold an empty list.
 */
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Services.Agent.Data;


public class ReservationSearchResult : AgentRequestResult {
	public ReservationSearchResult(AgentRequestResultCategory category, string message = null, string title = null) : base(category, message, title, ProcessingNotificationMoodEnum.Standard) {
		Reservations = new List<ReservationSearchInfo>();
	}

	/// <summary>
	/// Produces a one-item Info result, copying the booking's PNR, GDS type, id, home PCC and
	/// issuing carrier into the summary.
	/// </summary>
	public ReservationSearchResult(GdsBooking gdsBooking) : this(AgentRequestResultCategory.Info) {
		Reservations.Add(new ReservationSearchInfo(gdsBooking.PNR) {
			Gds = gdsBooking.GdsType,
			GdsBookingId = gdsBooking.Id,
			PCC = gdsBooking.HomePCC,
			CarrierCode = gdsBooking.IssuingCarrierCode
		});
	}

	public List<ReservationSearchInfo> Reservations { get; private set; }

	public static ReservationSearchResult WithError(string message) {
		return new ReservationSearchResult(AgentRequestResultCategory.Error, message);
	}

	public static ReservationSearchResult WithError(string title, string message) {
		return new ReservationSearchResult(AgentRequestResultCategory.Error, message, title);
	}

}

/// <summary>
/// Summary of one found reservation: the PNR is required, and the rest are set through
/// initializers.
/// </summary>
public class ReservationSearchInfo {
	public ReservationSearchInfo(string pnr) {
		Pnr = pnr;
	}

	public GdsEnum Gds { get; set; }

	public string Pnr { get; set; }

	public string GdsBookingId { get; set; }

	public string PCC { get; set; }

	public string CarrierCode { get; set; }

}
