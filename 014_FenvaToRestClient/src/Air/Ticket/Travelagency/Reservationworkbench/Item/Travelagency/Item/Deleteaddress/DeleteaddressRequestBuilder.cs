using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteaddress.Item;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteaddress {
    /// <summary>
    /// Builds and executes requests for operation path '/Air/Ticket/Travelagency/Reservationworkbench/{ReservationResource_Identifier}/Travelagency/{id}/Deleteaddress'.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DeleteaddressRequestBuilder : Microsoft.Kiota.Abstractions.BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.ticket.travelagency.reservationworkbench.item.travelagency.item.deleteaddress.item collection
        /// </summary>
        /// <param name="position">The address identifier.</param>
        /// <returns>A <see cref="WithAddressItemRequestBuilder"/></returns>
        public WithAddressItemRequestBuilder this [string position] {
            get {
                // The indexer copies the parent parameters instead of adding to them, so this
                // builder's own dictionary is never changed. Two lookups with different addresses,
                // for example ["A1"] and ["B2"], yield independent builders.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Dictionary.Add throws if "addressid" is already a key, which can only happen
                // when the parent parameters already carry that name. The key must match the
                // {addressid} placeholder in the child template, or the segment would stay
                // unexpanded.
                urlTplParams.Add("addressid", position);
                // The child builder reuses the same adapter, so both send through one pipeline
                // with the same authentication and middleware.
                return new WithAddressItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new DeleteaddressRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DeleteaddressRequestBuilder(Dictionary<string, object> pathParameters, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deleteaddress", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new DeleteaddressRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DeleteaddressRequestBuilder(string rawUrl, Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base (requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}/deleteaddress", rawUrl) {
        }
    }
}
