using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using FenvaTo.RestClient.Air.Price.Offers.Buildfromcatalogofferings;
using FenvaTo.RestClient.Air.Price.Offers.Buildfromcatalogproductofferings;
using FenvaTo.RestClient.Air.Price.Offers.Buildfromproducts;
namespace FenvaTo.RestClient.Air.Price.Offers {
    /// <summary>
    /// Builds and executes requests for operations under \air\price\offers
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OffersRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The buildfromcatalogofferings property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Price.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder Buildfromcatalogofferings { get => new global::FenvaTo.RestClient.Air.Price.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfromcatalogproductofferings property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Price.Offers.Buildfromcatalogproductofferings.BuildfromcatalogproductofferingsRequestBuilder Buildfromcatalogproductofferings { get => new global::FenvaTo.RestClient.Air.Price.Offers.Buildfromcatalogproductofferings.BuildfromcatalogproductofferingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfromproducts property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Price.Offers.Buildfromproducts.BuildfromproductsRequestBuilder Buildfromproducts { get => new global::FenvaTo.RestClient.Air.Price.Offers.Buildfromproducts.BuildfromproductsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new OffersRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OffersRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/price/offers", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new OffersRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OffersRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/price/offers", rawUrl) {
        }
    }
}
