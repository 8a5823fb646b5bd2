#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Change {
    /// <summary>
    /// Builds and executes requests for operation paths below \air\change
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ChangeRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The catalogofferingsairchange property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Change.Catalogofferingsairchange.CatalogofferingsairchangeRequestBuilder Catalogofferingsairchange { get =>
            new global::FenvaTo.RestClient.Air.Change.Catalogofferingsairchange.CatalogofferingsairchangeRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Change.ChangeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ChangeRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/change", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Change.ChangeRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ChangeRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/change", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
