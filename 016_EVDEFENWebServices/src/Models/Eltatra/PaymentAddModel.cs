using System;

using BelbeRix;


namespace EVDEFEN.Web.Services.Models.Eltatra
{
  /// <summary>
  /// View model for <code>EVDEFEN.API.Eltatra###PaymentController.Post</code> action method.
  /// </summary>
  public class PaymentAddModel : ActionViewModel
  {
    /// <summary>
    /// GDS that will be used for add/removal remarks.
    /// </summary>
    public string Gds { get; set; }


    /// <summary>
    /// PCC for specified PNR.
    /// </summary>
    public string Pcc { get; set; }


    /// <summary>
    /// An order identifier of an order in which ServiceListID (<see cref="EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcServiceListResult.ServiceOffer"/> 
    /// or <see cref="EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcSeatAvailabilityResult.SeatOffer"/> service will be added.
    /// </summary>
    public string PNR { get; set; }


    /// <summary>
    /// An identifier of a credit card to pay for this order.
    /// </summary>
    public string CardId { get; set; }

    
    /// <summary>
    /// A workItem identifier to log Booking events.
    /// </summary>
    public string WorkItemId
    {
      get;
      set;
    }


    /// <summary>
    /// Only identity and order fields are checked here; each missing one throws
    /// ArgumentNullException with its own name, in the order written.
    /// </summary>
    public override void ValidateModel()
    {
      base.ValidateModel();

      if (Gds.IsEmpty())
        throw new ArgumentNullException(nameof(Gds));

      if (Pcc.IsEmpty())
        throw new ArgumentNullException(nameof(Pcc));

      // The payment is always tied to an existing order, so PNR must be set.
      if (PNR.IsEmpty())
        throw new ArgumentNullException(nameof(PNR));

      if (WorkItemId.IsEmpty())
        throw new ArgumentNullException(nameof(WorkItemId));
    }
  }
}
