using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Air.Search.Seat {
    /// <summary>
    /// Builds and executes requests for operations under \Air\Search\seat
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class SeatRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The catalogofferingsancillaries property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Search.Seat.Catalogofferingsancillaries.CatalogofferingsancillariesRequestBuilder Catalogofferingsancillaries
        {
            // A fresh builder is created on every access, with nothing stored on this instance.
            // Path parameters and the request adapter are handed down unchanged, which keeps the
            // base URL consistent for every nested segment beneath the seat path.
            get => new global::FenvaTo.RestClient.Air.Search.Seat.Catalogofferingsancillaries.CatalogofferingsancillariesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new SeatRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SeatRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/search/seat", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new SeatRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SeatRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/search/seat", rawUrl)
        {
        }
    }
}
