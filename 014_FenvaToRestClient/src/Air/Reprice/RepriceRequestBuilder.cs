using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Air.Reprice {
    /// <summary>
    /// Builds and executes requests for operations under \Air\Reprice
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class RepriceRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The reservationworkbench property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Reprice.Reservationworkbench.ReservationworkbenchRequestBuilder Reservationworkbench
        {
            // A new builder is returned on every read. Path parameters are passed on as they are,
            // so the reservation identifier is still unset at this level and has to be supplied
            // further down through the indexer.
            get => new global::FenvaTo.RestClient.Air.Reprice.Reservationworkbench.ReservationworkbenchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new RepriceRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RepriceRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/reprice", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new RepriceRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RepriceRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/reprice", rawUrl)
        {
        }
    }
}
