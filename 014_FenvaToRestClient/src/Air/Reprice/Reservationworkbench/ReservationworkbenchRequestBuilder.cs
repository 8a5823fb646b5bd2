using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Air.Reprice.Reservationworkbench {
    /// <summary>
    /// Builds and executes requests for operations under \Air\Reprice\reservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ReservationworkbenchRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the collection under \Air\Reprice\reservationworkbench
        /// </summary>
        /// <param name="position">Unique identifier of the item</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Reprice.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position]
        {
            // The indexer is the only point in this path that adds the reservation identifier. It
            // is also what moves the URL template from the collection level to a single
            // reservation.
            get
            {
                // The parameters are copied into a new dictionary so that adding the identifier
                // never alters this builder's own PathParameters. Without the copy, a second index
                // on the same builder would collide on the key that was added first.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // If the key is already present in the copied parameters, Dictionary.Add throws
                // ArgumentException. The value is added exactly as given, so null or empty strings
                // are not rejected at this point.
                urlTplParams.Add("ReservationResource_Identifier", position);
                // The item builder is given the copied parameters, which include the identifier.
                // Its template needs that identifier to fill the {ReservationResource_Identifier}
                // segment.
                return new global::FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/reprice/reservationworkbench", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/reprice/reservationworkbench", rawUrl)
        {
        }
    }
}
