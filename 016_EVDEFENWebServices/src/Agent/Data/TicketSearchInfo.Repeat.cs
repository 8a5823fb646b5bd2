/*
 * Summary of a found ticket: the constructor sets the ticket number, and callers set the other
 * fields.
 */
using System;

namespace EVDEFEN.Web.Services.Agent.Data;

public class TicketSearchInfo {
	public TicketSearchInfo(string ticketNo) {
		TicketNo = ticketNo;
	}

	public string TicketNo { get; set; }
	public string GdsBookingId { get; set; }
	public string PCC { get; set; }
	public string CarrierCode { get; set; }
	public DateTime? IssuedDate { get; set; }
}
