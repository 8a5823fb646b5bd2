#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Ancillaryshop {
    /// <summary>
    /// Builds and executes requests for operations under /air/ancillaryshop
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AncillaryshopRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The Catalogofferingsancillaries property</summary>
        public global::FenvaTo.RestClient.Air.Ancillaryshop.Catalogofferingsancillaries.CatalogofferingsancillariesRequestBuilder Catalogofferingsancillaries
        {
            // A new catalog offerings builder is made on each access, sharing this builder's path
            // parameters and adapter.
            get => new global::FenvaTo.RestClient.Air.Ancillaryshop.Catalogofferingsancillaries.CatalogofferingsancillariesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ancillaryshop.AncillaryshopRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AncillaryshopRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ancillaryshop", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Ancillaryshop.AncillaryshopRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AncillaryshopRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ancillaryshop", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
