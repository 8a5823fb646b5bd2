using FenvaTo.RestClient.Air.Emds.Getbylocator;
using FenvaTo.RestClient.Air.Emds.Item;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Store;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Emds {
    /// <summary>
    /// Builds and executes requests for operations under \air\emds
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class EmdsRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Provides operations to call the getbylocator method.
        /// </summary>
        public global::FenvaTo.RestClient.Air.Emds.Getbylocator.GetbylocatorRequestBuilder Getbylocator { get => new global::FenvaTo.RestClient.Air.Emds.Getbylocator.GetbylocatorRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// Provides operations to manage the collection of eMDs entities.
        /// </summary>
        /// <param name="position">PNR Locator</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Emds.Item.WithIdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Emds.Item.WithIdentifierItemRequestBuilder this[string position] {
            // Each access builds a new item builder, so indexing never changes this builder's own
            // path parameters.
            get {
                // The path parameters are copied so that adding Identifier does not alter the
                // shared dictionary behind this builder or its siblings.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws if Identifier is already present in the copied parameters, which
                // happens when this builder was itself created with that key. The position is
                // substituted into {Identifier} of the item template.
                urlTplParams.Add("Identifier", position);
                // The item builder reuses the same request adapter, so settings such as base URL
                // and authentication carry through to it.
                return new global::FenvaTo.RestClient.Air.Emds.Item.WithIdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Emds.EmdsRequestBuilder"/> and sets the default values.</summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public EmdsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/emds", pathParameters) {
        }
        /// <summary>Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Emds.EmdsRequestBuilder"/> and sets the default values.</summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public EmdsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/emds", rawUrl) {
        }
    }
}
