#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Ancillaryprice {
    /// <summary>
    /// Builds and executes requests for operations under \air\ancillaryprice
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public partial class AncillarypriceRequestBuilder : BaseRequestBuilder {
        /// <summary>The offers property</summary>
        public FenvaTo.RestClient.Air.Ancillaryprice.Offers.OffersRequestBuilder Offers {
            // Builds a new child builder on every read and hands it this builder's PathParameters
            // and RequestAdapter, so the offers route resolves its URL template against the same
            // base URL values. Nothing is cached, and reading the property sends no request.
            get =>
            new FenvaTo.RestClient.Air.Ancillaryprice.Offers.OffersRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new AncillarypriceRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AncillarypriceRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ancillaryprice", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new AncillarypriceRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AncillarypriceRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ancillaryprice", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
