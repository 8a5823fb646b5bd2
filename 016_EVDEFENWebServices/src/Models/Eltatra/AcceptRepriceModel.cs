/*
 * Describes a request to accept a reprice, and rejects it when any of its five string fields fails
 * the IsEmpty check. It does this by overriding the base validation hook that the Validate
 * extension calls.
 */
using System;
using BelbeRix;

namespace EVDEFEN.Web.Services.Models.Eltatra
{
    public class AcceptRepriceModel : ActionViewModel
    {
        public string Gds { get; set; }

        public string Pcc { get; set; }

        public string PNR { get; set; }

        public string RepriceResponseID { get; set; }

        public string WorkItemId { get; set; }

        public override void ValidateModel()
        {
            // The base check runs first, and the fields are then tested in the order Gds,
            // RepriceResponseID, PNR, Pcc, WorkItemId. Each failed test throws, so only the first
            // empty field in that order is reported.
            base.ValidateModel();

            if (Gds.IsEmpty())
            {
                throw new ArgumentNullException(nameof(Gds));
            }

            if (RepriceResponseID.IsEmpty())
            {
                throw new ArgumentNullException(nameof(RepriceResponseID));
            }

            if (PNR.IsEmpty())
            {
                throw new ArgumentNullException(nameof(PNR));
            }

            if (Pcc.IsEmpty())
            {
                throw new ArgumentNullException(nameof(Pcc));
            }

            if (WorkItemId.IsEmpty())
            {
                throw new ArgumentNullException(nameof(WorkItemId));
            }
        }
    }
}
