using System;

namespace EVDEFEN.Web.Services.Booking.Data;

/// <summary>
/// The booking and the scheme of one selected scheme instance, used to act on a group selection.
/// </summary>
public class BookingSelectionItemInfo
{
    public string Pnr { get; set; }

    public Guid SchemeId { get; set; }

    public BookingSelectionItemInfo(string pnr, Guid schemeId)
    {
        Pnr = pnr;
        SchemeId = schemeId;
    }
}
