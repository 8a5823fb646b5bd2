/*
 * Describes a request to cancel a booking, and validation requires OrderId and WorkItemId to be
 * non-null and non-empty. Gds is carried with the request but is not checked here.
 */
using System;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;

namespace EVDEFEN.Web.Services.Models.Eltatra
{
    public class CancelBookingModel : ActionViewModel
    {
        public string Gds { get; set; }

        public string OrderId { get; set; }

        public string WorkItemId { get; set; }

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
        }
    }
}
