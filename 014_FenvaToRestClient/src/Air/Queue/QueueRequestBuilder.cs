#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Queue {
    /// <summary>
    /// Builds the RESTful request to obtain queue information for a particular Queue.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class QueueRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Builds the RESTful request to obtain queue information for a particular Queue.
        /// </summary>
        public global::FenvaTo.RestClient.Air.Queue.Queue.QueueRequestBuilder Queue { get =>
            new global::FenvaTo.RestClient.Air.Queue.Queue.QueueRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>Instantiates a new <see cref="global::TravelPort.RestClient.Air.Queue.QueueRequestBuilder"/> and sets the default values.</summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public QueueRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/queue", pathParameters) {
        }
        /// <summary>Instantiates a new <see cref="global::TravelPort.RestClient.Air.Queue.QueueRequestBuilder"/> and sets the default values.</summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public QueueRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/queue", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
