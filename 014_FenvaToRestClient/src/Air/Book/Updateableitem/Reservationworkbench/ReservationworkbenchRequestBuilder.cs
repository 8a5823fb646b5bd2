using global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\updateableitem\reservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationworkbenchRequestBuilder : BaseRequestBuilder{
        /// <summary>
        /// Gets an item from the FenvaTo.RestClient.air.book.updateableitem.reservationworkbench.item collection
        /// </summary>
        /// <param name="position">Identifier of the ReservationResourceItem provided.</param>
        public global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position] { get {
                // The parameters are copied so that adding the identifier leaves this builder's
                // own dictionary unchanged for later indexer calls.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws if the key already exists, so the inherited parameters must not
                // already hold ReservationResource_Identifier. The key must match the placeholder
                // in the item URL template.
                urlTplParams.Add("ReservationResource_Identifier", position);
                return new global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/updateableitem/reservationworkbench", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/updateableitem/reservationworkbench", rawUrl) {
        }
    }
}
