#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Catalog {
    /// <summary>
    /// Builds and executes requests for operation paths below \air\catalog
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CatalogRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The search property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Catalog.Search.SearchRequestBuilder Search { get =>
            new global::FenvaTo.RestClient.Air.Catalog.Search.SearchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Catalog.CatalogRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/catalog", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Catalog.CatalogRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/catalog", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
