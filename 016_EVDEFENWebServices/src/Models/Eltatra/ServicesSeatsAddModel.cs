using System;

using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Booking;
using EVDEFEN.Web.Services.Eltatra.Data;


namespace EVDEFEN.Web.Services.Models.Eltatra
{
  /// <summary>
  /// View model for <code>EVDEFEN.API.Eltatra###ServicesController.Post</code> action method.
  /// </summary>
  public class ServicesSeatsAddModel : ActionViewModel
  {
    /// <summary>
    /// GDS that will be used for add/removal services.
    /// </summary>
    public string Gds { get; set; }


    /// <summary>
    /// PCC for specified PNR.
    /// </summary>
    public string Pcc { get; set; }


    /// <summary>
    /// An order identifier of an order in which ServiceListID (<see cref="NdcServiceListResult.ServiceOffer"/> 
    /// or <see cref="NdcSeatAvailabilityResult.SeatOffer"/> service will be added.
    /// If set to null ServiceID will be added in the order tather then in given PNR.
    /// </summary>
    public string PNR { get; set; }


    /// <summary>
    /// BaggageSeats service only. It is used for linking Baggage and Seat services together.
    /// </summary>
    public string SeatsResponseID { get; set; } = null;


    /// <summary>
    /// BaggageSeats service only. It is used for linking Baggage and Seat services together.
    /// </summary>
    public string SeatsOfferID { get; set; } = null;


    /// <summary>
    /// BaggageSeats service only. It is used for linking Baggage and Seat services together.
    /// </summary>
    public string SeatsOwnerID { get; set; } = null;


    /// <summary>
    /// BaggageSeats service only. It is used for linking Baggage and Seat services together.
    /// </summary>
    public string ServiceResponseID { get; set; } = null;
        

    /// <summary>
    /// BaggageSeats service only. It is used for linking Baggage and Seat services together.
    /// </summary>
    public string ServiceOfferID { get; set; } = null;


    /// <summary>
    /// BaggageSeats service only. It is used for linking Baggage and Seat services together.
    /// </summary>
    public string ServiceOwnerID { get; set; } = null;


    /// <summary>
    /// Passenger names for which this service will be added.
    /// </summary>
    public GdsPassengerDto[] Passengers { get; set; }

    /// <summary>
    /// A service to be added.
    /// </summary>
    public NdcSeatAvailabilityResult.SeatOffer[] Seats { get; set; }


    /// <summary>
    /// A service to be added.
    /// </summary>
    public NdcServiceListResult.ServiceOffer[] Services { get; set; }
    

    /// <summary>
    /// A workItem identifier to log Booking events.
    /// </summary>
    public string WorkItemId
    {
      get;
      set;
    }


    /// <summary>
    /// Only Gds, Pcc, PNR, Passengers and WorkItemId are checked; the six linking identifiers
    /// default to null and pass through unchecked, as do Seats and Services.
    /// </summary>
    public override void ValidateModel()
    {
      base.ValidateModel();

      if (Gds.IsEmpty())
        throw new ArgumentNullException(nameof(Gds));

      if (Pcc.IsEmpty())
        throw new ArgumentNullException(nameof(Pcc));

      // PNR is rejected when empty, so every add here targets a named order.
      if (PNR.IsEmpty())
        throw new ArgumentNullException(nameof(PNR));

      // Null before Length so a missing list reports Passengers by name rather than throwing on
      // dereference.
      if (Passengers == null)
        throw new ArgumentNullException(nameof(Passengers));


      // An empty passenger array fails with ArgumentException.
      if (Passengers.Length == 0)
        throw new ArgumentException("Passenger list is empty.");


      if (WorkItemId.IsEmpty())
        throw new ArgumentNullException(nameof(WorkItemId));
    }
  }
}
