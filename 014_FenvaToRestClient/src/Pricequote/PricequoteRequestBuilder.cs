using System.Collections.Generic;
namespace FenvaTo.RestClient.Pricequote
{
    /// <summary>
    /// Builds and executes requests for operations under \pricequote
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class PricequoteRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>The catalogofferingsairchange property</summary>
        public global::FenvaTo.RestClient.Pricequote.Catalogofferingsairchange.CatalogofferingsairchangeRequestBuilder Catalogofferingsairchange
        {
            // The child gets this builder's path parameters, so "{+baseurl}" resolves to the same
            // base URL and "/catalogofferingsairchange" is appended under "/pricequote".
            get => new global::FenvaTo.RestClient.Pricequote.Catalogofferingsairchange.CatalogofferingsairchangeRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Pricequote.PricequoteRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public PricequoteRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/pricequote", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Pricequote.PricequoteRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public PricequoteRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/pricequote", rawUrl)
        {
        }
    }
}
