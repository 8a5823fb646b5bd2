/*
 * Summary of a found ticket: the number comes from the primary constructor, and the other fields
 * are settable later.
 */
using System;

namespace EVDEFEN.Web.Services.Agent.Data;

public class TicketSearchInfo(string ticketNo)
{
    public string TicketNo { get; set; } = ticketNo;

    public string GdsBookingId { get; set; }

    public string PCC { get; set; }

    public string CarrierCode { get; set; }

    public DateTime? IssuedDate { get; set; }
}
