using FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletetelephone.Item;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletetelephone {
    /// <summary>
    /// Builds and executes requests for operation paths below /air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deletetelephone
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DeletetelephoneRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the FenvaTo.RestClient.air.ticket.travelagency.reservationworkbench.item.travelagency.item.deletetelephone.item collection
        /// </summary>
        /// <param name="position">Unique identifier of item in the Travel Agency's telephone collection to be deleted. This Segment Number identifies the item in the collection. For example, to delete the fifth entry in an array, the URI would be as follows: /1GA/air/ticket/reservationworkbench/4NULFQ/travelagency/2FLAGN/deletetelephone/5.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletetelephone.Item.WithTelephoneItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletetelephone.Item.WithTelephoneItemRequestBuilder this[string position]
        {
            // Every access builds a new child builder, so indexing twice with the same position
            // gives two independent objects.
            get
            {
                // The parent's path parameters are copied rather than shared, so adding
                // telephoneid never changes this builder's own dictionary.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The position is passed as a string exactly as given, with no check that it is
                // numeric or positive. If a telephoneid key were already present, Dictionary.Add
                // would throw ArgumentException.
                urlTplParams.Add("telephoneid", position);
                // The child builder inherits the reservation identifier and agency id from the
                // copied parameters, plus the new telephoneid.
                return new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletetelephone.Item.WithTelephoneItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletetelephone.DeletetelephoneRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DeletetelephoneRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deletetelephone", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletetelephone.DeletetelephoneRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DeletetelephoneRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deletetelephone", rawUrl)
        {
        }
    }
}
