using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Farerule {
    /// <summary>
    /// Builds and executes requests for operations under \air\farerule
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class FareruleRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The farerules property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Farerule.Farerules.FarerulesRequestBuilder Farerules
        {
            // Each access builds a fresh child builder; the builders carry no state besides path
            // parameters and the adapter.
            get => new global::FenvaTo.RestClient.Air.Farerule.Farerules.FarerulesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Farerule.FareruleRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FareruleRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/farerule", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Farerule.FareruleRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FareruleRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/farerule", rawUrl)
        {
        }
    }
}
