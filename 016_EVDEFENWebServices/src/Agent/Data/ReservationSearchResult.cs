/*
 * Returns the reservations an agent search found as a list of PNR summaries, or an error. Every
 * constructor path runs the category constructor, which creates the list, so Reservations is never
 * null and error results hold an empty list.
 */
using System.Collections.Generic;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Web.Services.Agent.Data;

public class ReservationSearchResult : AgentRequestResult
{
    public ReservationSearchResult(
        AgentRequestResultCategory category,
        string message = null,
        string title = null
    ) : base(
        category,
        message,
        title,
        ProcessingNotificationMoodEnum.Standard
    )
    {
        Reservations = new List<ReservationSearchInfo>();
    }

    /// <summary>
    /// Chains to the category constructor before adding the single entry copied from the booking.
    /// </summary>
    public ReservationSearchResult(GdsBooking gdsBooking)
        : this(AgentRequestResultCategory.Info)
    {
        Reservations.Add(new ReservationSearchInfo(gdsBooking.PNR)
        {
            Gds = gdsBooking.GdsType,
            GdsBookingId = gdsBooking.Id,
            PCC = gdsBooking.HomePCC,
            CarrierCode = gdsBooking.IssuingCarrierCode
        });
    }

    /// <summary>
    /// The setter is private, so callers can add entries but cannot replace the list or set it to
    /// null.
    /// </summary>
    public List<ReservationSearchInfo> Reservations { get; private set; }

    public static ReservationSearchResult WithError(string message)
    {
        return new ReservationSearchResult(AgentRequestResultCategory.Error, message);
    }

    public static ReservationSearchResult WithError(string title, string message)
    {
        return new ReservationSearchResult(AgentRequestResultCategory.Error, message, title);
    }
}

/// <summary>
/// The PNR from the primary constructor seeds Pnr, and the other fields start null or at their
/// defaults.
/// </summary>
public class ReservationSearchInfo(string pnr)
{
    public GdsEnum Gds { get; set; }

    public string Pnr { get; set; } = pnr;

    public string GdsBookingId { get; set; }

    public string PCC { get; set; }

    public string CarrierCode { get; set; }
}
