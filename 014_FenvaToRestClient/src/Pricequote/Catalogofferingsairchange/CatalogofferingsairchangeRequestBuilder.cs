using System.Collections.Generic;
namespace FenvaTo.RestClient.Pricequote.Catalogofferingsairchange
{
    /// <summary>
    /// Builds and executes requests for operations under \pricequote\catalogofferingsairchange
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CatalogofferingsairchangeRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>The productspecificsearch property</summary>
        public global::FenvaTo.RestClient.Pricequote.Catalogofferingsairchange.Productspecificsearch.ProductspecificsearchRequestBuilder Productspecificsearch
        {
            // Each read gives a fresh builder. The shared path parameters carry the base URL down
            // to the "/productspecificsearch" template.
            get => new global::FenvaTo.RestClient.Pricequote.Catalogofferingsairchange.Productspecificsearch.ProductspecificsearchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Pricequote.Catalogofferingsairchange.CatalogofferingsairchangeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CatalogofferingsairchangeRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/pricequote/catalogofferingsairchange", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Pricequote.Catalogofferingsairchange.CatalogofferingsairchangeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public CatalogofferingsairchangeRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/pricequote/catalogofferingsairchange", rawUrl)
        {
        }
    }
}
