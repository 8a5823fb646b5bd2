using System;
using BelbeRix;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;

namespace EVDEFEN.Web.Services.Models.Eltatra
{
    /// <summary>
    /// Accept-reshop request: the reshop response and the offer chosen from it, with the order
    /// items per passenger. Gds, Pcc, PNR, ReshopResponseID, OfferID and WorkItemId must be
    /// non-empty.
    /// </summary>
    public class AcceptReshopModel : ActionViewModel
    {
        public string Gds { get; set; }

        public string Pcc { get; set; }

        public string PNR { get; set; }

        public string ReshopResponseID { get; set; }

        public string OfferOwner { get; set; }

        public string OfferID { get; set; }

        public NdcAcceptReshopFunction.OfferItemPaxes[] OrderItemPaxes { get; set; }

        public string WorkItemId { get; set; }

        public override void ValidateModel()
        {
            base.ValidateModel();

            // Checks stop at the first empty field, whose name goes into the exception.
            if (Gds.IsEmpty()) throw new ArgumentNullException(nameof(Gds));
            if (ReshopResponseID.IsEmpty()) throw new ArgumentNullException(nameof(ReshopResponseID));
            if (OfferID.IsEmpty()) throw new ArgumentNullException(nameof(OfferID));
            if (PNR.IsEmpty()) throw new ArgumentNullException(nameof(PNR));
            if (Pcc.IsEmpty()) throw new ArgumentNullException(nameof(Pcc));
            if (WorkItemId.IsEmpty()) throw new ArgumentNullException(nameof(WorkItemId));
        }
    }
}
