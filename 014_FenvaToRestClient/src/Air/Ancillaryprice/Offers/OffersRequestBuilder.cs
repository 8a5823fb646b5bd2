#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Ancillaryprice.Offers {
    /// <summary>
    /// Builds and executes requests for operations under \air\ancillaryprice\offers
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public partial class OffersRequestBuilder : BaseRequestBuilder {
        /// <summary>The buildancillaryoffersfromcatalogofferings property</summary>
        public FenvaTo.RestClient.Air.Ancillaryprice.Offers.Buildancillaryoffersfromcatalogofferings.BuildancillaryoffersfromcatalogofferingsRequestBuilder Buildancillaryoffersfromcatalogofferings {
            // Builds a new builder on every read and passes this builder's PathParameters and
            // RequestAdapter, so the final POST route shares the same base URL values. Reading the
            // property never sends a request by itself.
            get =>
            new FenvaTo.RestClient.Air.Ancillaryprice.Offers.Buildancillaryoffersfromcatalogofferings.BuildancillaryoffersfromcatalogofferingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new OffersRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OffersRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ancillaryprice/offers", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new OffersRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OffersRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ancillaryprice/offers", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
