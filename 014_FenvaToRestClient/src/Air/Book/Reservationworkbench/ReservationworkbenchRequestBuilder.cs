using FenvaTo.RestClient.Air.Book.Reservationworkbench.Item;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Linq;
namespace FenvaTo.RestClient.Air.Book.Reservationworkbench {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\reservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ReservationworkbenchRequestBuilder : BaseRequestBuilder {
        /// <summary>Gets an item from the TravelPort.RestClient.air.book.reservationworkbench.item collection</summary>
        /// <param name="position">Unique resource identifier to use to get the specific capture matching it</param>
        /// <returns>A <see cref="WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public WithReservationResource_IdentifierItemRequestBuilder this[string position] { get {
            // PathParameters is copied rather than mutated, so this builder stays reusable and
            // each indexer call gets its own parameter set.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // The key must match the {ReservationResource_Identifier} placeholder in the child
            // template exactly; Add throws if the copied parameters already hold that key.
            urlTplParams.Add("ReservationResource_Identifier", position);
            return new WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservationworkbench", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservationworkbench", rawUrl) {
        }
    }
}
