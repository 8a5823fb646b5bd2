#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Catalog.Search {
    /// <summary>
    /// Builds and executes requests for operation paths below \air\catalog\search
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SearchRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The catalogproductofferings property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.CatalogproductofferingsRequestBuilder Catalogproductofferings { get =>
            new global::FenvaTo.RestClient.Air.Catalog.Search.Catalogproductofferings.CatalogproductofferingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Catalog.Search.SearchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SearchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/catalog/search", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Catalog.Search.SearchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public SearchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/catalog/search", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
