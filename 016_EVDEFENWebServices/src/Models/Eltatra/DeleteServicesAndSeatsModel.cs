using System;

using BelbeRix;


namespace EVDEFEN.Web.Services.Models.Eltatra
{
  /// <summary>
  /// View model for <code>EVDEFEN.API.Eltatra###RemarksController.Post</code> action method.
  /// </summary>
  public class DeleteServicesAndSeatsModel : ActionViewModel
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
    /// A PNR/NdcOrderID of an order which Remarks will be added.
    /// </summary>
    public string PNR { get; set; }


    /// <summary>
    /// List of Tattoos for Services that need to be removed from specified PNR.
    /// </summary>
    public string[] TattoosToDelete
    {
      get;
      set;
    }


    /// <summary>
    /// A workItem identifier to log Booking events.
    /// </summary>
    public string WorkItemId
    {
      get;
      set;
    }


    /// <summary>
    /// Every field here is required; a request without tattoos has nothing to remove and is
    /// rejected rather than treated as a no-op.
    /// </summary>
    public override void ValidateModel()
    {
      base.ValidateModel();

      if (Gds.IsEmpty())
        throw new ArgumentNullException(nameof(Gds));

      if (String.IsNullOrEmpty(Pcc))
        throw new ArgumentNullException(nameof(Pcc));

      if (String.IsNullOrEmpty(PNR))
        throw new ArgumentNullException(nameof(PNR));

      // Null is tested before Length so a missing list reports its own name instead of failing on
      // dereference.
      if (TattoosToDelete == null)
        throw new ArgumentNullException(nameof(TattoosToDelete));


      // An empty tattoo list fails with ArgumentException, not ArgumentNullException, to tell
      // "missing" from "empty".
      if (TattoosToDelete.Length == 0)
        throw new ArgumentException("TattoosToDelete list is empty.");


      if (WorkItemId.IsEmpty())
        throw new ArgumentNullException(nameof(WorkItemId));

    }
  }
}
