using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using FenvaTo.RestClient.Air.Price.Offers;
namespace FenvaTo.RestClient.Air.Price {
    /// <summary>
    /// Builds and executes requests for operations under \air\price
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PriceRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The offers property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Price.Offers.OffersRequestBuilder Offers { get => new global::FenvaTo.RestClient.Air.Price.Offers.OffersRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new PriceRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PriceRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/price", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new PriceRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PriceRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/price", rawUrl) {
        }
    }
}
