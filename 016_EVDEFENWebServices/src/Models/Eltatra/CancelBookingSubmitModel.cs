/*
 * Carries what is needed to submit a booking cancellation against a reshop offer, and validation
 * walks the whole structure before the model is used. The five string identifiers must be
 * non-empty and OfferItemPaxes must be non-null. Every entry in it needs an OfferItemID and a
 * non-null PaxRefs array whose strings are all non-empty.
 */
using System;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;

namespace EVDEFEN.Web.Services.Models.Eltatra
{
    public class CancelBookingSubmitModel : ActionViewModel
    {
        public string OrderId { get; set; }

        public string WorkItemId { get; set; }

        public string ShoppingResponseID { get; set; }

        public string OfferID { get; set; }

        public string OwnerID { get; set; }

        public NdcAcceptReshopFunction.OfferItemPaxes[] OfferItemPaxes { get; set; }

        public override void ValidateModel()
        {
            base.ValidateModel();

            if (string.IsNullOrEmpty(OrderId))
            {
                throw new ArgumentNullException(nameof(OrderId));
            }

            if (string.IsNullOrEmpty(WorkItemId))
            {
                throw new ArgumentNullException(nameof(WorkItemId));
            }

            if (string.IsNullOrEmpty(ShoppingResponseID))
            {
                throw new ArgumentNullException(nameof(ShoppingResponseID));
            }

            if (string.IsNullOrEmpty(OfferID))
            {
                throw new ArgumentNullException(nameof(OfferID));
            }

            if (string.IsNullOrEmpty(OwnerID))
            {
                throw new ArgumentNullException(nameof(OwnerID));
            }

            // An empty array passes, because the loop below then runs zero times, so a submission
            // with no offer items is accepted.
            if (OfferItemPaxes == null)
            {
                throw new ArgumentNullException(nameof(OfferItemPaxes));
            }

            // Every nested error reports OfferItemPaxes as the parameter name and puts the exact
            // indexes in the message. For example, a bad second PaxRefs entry in the first item is
            // reported as OfferItemPaxes[0].PaxRefs[1].
            for (int i = 0; i < OfferItemPaxes.Length; i++)
            {
                if (string.IsNullOrEmpty(OfferItemPaxes[i].OfferItemID))
                {
                    throw new ArgumentNullException(nameof(OfferItemPaxes), $"{nameof(OfferItemPaxes)}[{i}].OfferItemID is null or whitespace");
                }

                if (OfferItemPaxes[i].PaxRefs == null)
                {
                    throw new ArgumentNullException(nameof(OfferItemPaxes), $"{nameof(OfferItemPaxes)}[{i}].PaxRefs is null");
                }

                for (int j = 0; j < OfferItemPaxes[i].PaxRefs.Length; j++)
                {
                    if (string.IsNullOrEmpty(OfferItemPaxes[i].PaxRefs[j]))
                    {
                        throw new ArgumentNullException(nameof(OfferItemPaxes), $"{nameof(OfferItemPaxes)}[{i}].PaxRefs[{j}] is null or whitespace");
                    }
                }
            }
        }
    }
}
