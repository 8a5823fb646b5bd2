using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Air.Search {
    /// <summary>
    /// Builds and executes requests for operations under \Air\Search
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class SearchRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The seat property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Search.Seat.SeatRequestBuilder Seat
        {
            // Each read builds a new builder, so no instance is cached and none is shared between
            // callers. The child receives this builder's path parameters and adapter as they
            // stand, so a base URL set here carries down to the seat path without being passed
            // again.
            get => new global::FenvaTo.RestClient.Air.Search.Seat.SeatRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new SearchRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SearchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/search", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new SearchRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SearchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/search", rawUrl)
        {
        }
    }
}
