using FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.Item;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail {
    /// <summary>
    /// Builds and executes requests for operation paths below /air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deleteemail
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DeleteemailRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the FenvaTo.RestClient.air.ticket.travelagency.reservationworkbench.item.travelagency.item.deleteemail.item collection
        /// </summary>
        /// <param name="position">Unique identifier of item in the Travel Agency's email collection to be deleted. This Segment Number identifies the item in the collection. For example, to delete the fifth entry in an array, the URI would be as follows: /1GA/air/ticket/reservationworkbench/4NULFQ/travelagency/2FLAGN/deleteemail/5.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.Item.WithEmailItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.Item.WithEmailItemRequestBuilder this[string position]
        {
            // A new child builder is created on every access, and this builder's state is not
            // changed.
            get
            {
                // Copying PathParameters keeps emailid out of this builder's dictionary, so the
                // same DeleteemailRequestBuilder can be indexed with several positions.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The position goes into the URL as given. For example, "5" targets the fifth
                // e-mail entry. Adding a key that already exists makes Dictionary.Add throw
                // ArgumentException.
                urlTplParams.Add("emailid", position);
                // The child builder receives the reservation identifier, the agency id and emailid
                // through the copied dictionary.
                return new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.Item.WithEmailItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.DeleteemailRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DeleteemailRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deleteemail", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.DeleteemailRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DeleteemailRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deleteemail", rawUrl)
        {
        }
    }
}
