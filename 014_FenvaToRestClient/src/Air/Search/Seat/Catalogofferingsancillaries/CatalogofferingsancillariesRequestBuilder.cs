using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Air.Search.Seat.Catalogofferingsancillaries {
    /// <summary>
    /// Builds and executes requests for operations under \Air\Search\seat\catalogofferingsancillaries
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CatalogofferingsancillariesRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The seatavailabilities property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Search.Seat.Catalogofferingsancillaries.Seatavailabilities.SeatavailabilitiesRequestBuilder Seatavailabilities
        {
            // Every access returns a new child builder. Because no new path parameter is added
            // here, the seat availability request resolves against the same base URL, and it is
            // sent through the same adapter that this builder was created with.
            get => new global::FenvaTo.RestClient.Air.Search.Seat.Catalogofferingsancillaries.Seatavailabilities.SeatavailabilitiesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new CatalogofferingsancillariesRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogofferingsancillariesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/search/seat/catalogofferingsancillaries", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new CatalogofferingsancillariesRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogofferingsancillariesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/search/seat/catalogofferingsancillaries", rawUrl)
        {
        }
    }
}
