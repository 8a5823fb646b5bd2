#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Queue.Queue {
    /// <summary>
    /// Builds the RESTful request to obtain queue information for a particular Queue.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class QueueRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Builds the RESTful request to obtain the Queue List information for a particular queue.
        /// </summary>
        public global::FenvaTo.RestClient.Air.Queue.Queue.List.ListRequestBuilder List { get =>
            new global::FenvaTo.RestClient.Air.Queue.Queue.List.ListRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Builds the RESTful request to remove an item from a queue.
        /// </summary>
        public global::FenvaTo.RestClient.Air.Queue.Queue.Remove.RemoveRequestBuilder Remove { get =>
            new global::FenvaTo.RestClient.Air.Queue.Queue.Remove.RemoveRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>Instantiates a new <see cref="global::TravelPort.RestClient.Air.Queue.Queue.QueueRequestBuilder"/> and sets the default values.</summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public QueueRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/queue/queue", pathParameters) {
        }
        /// <summary>Instantiates a new <see cref="global::TravelPort.RestClient.Air.Queue.Queue.QueueRequestBuilder"/> and sets the default values.</summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public QueueRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/queue/queue", rawUrl) {
        }
        /// <summary>
        /// Builds the RESTful request to add an item to a queue.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BaseResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.BaseResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.BaseResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.AgencyQueueSummary body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null summary is rejected here before any request is built, so nothing is sent to
            // the queue endpoint.
            _ = body ?? throw new global::System.ArgumentNullException(nameof(body));
            // Reusing ToPostRequestInformation keeps the sent request identical to the one callers
            // can inspect without sending it.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Both this add call and the remove call return BaseResponseWrapper and map the same
            // status codes, so callers can handle failures from either one the same way. Only 503
            // uses a separate error type.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.BaseResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // The awaited result may be null when the response has no body; a mapped error status
            // is thrown as its typed error rather than returned.
            return await RequestAdapter.SendAsync(requestInfo, global::FenvaTo.RestClient.Models.BaseResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds the RESTful request to add an item to a queue.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.AgencyQueueSummary body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // This check is repeated so that building the request directly still rejects a null
            // body.
            _ = body ?? throw new global::System.ArgumentNullException(nameof(body));
            // The template has no path variables beyond the base URL and no query part, so the
            // same request is built each time apart from the body and caller headers.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // The caller's configuration is applied first; the Accept header that follows is only
            // added when the caller has not already set one.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The AgencyQueueSummary is written as the JSON body; the same payload type is what
            // the remove endpoint expects.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.</summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Queue.Queue.QueueRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Queue.Queue.QueueRequestBuilder WithUrl(string rawUrl) {
            // Path parameters from this builder are dropped, so the raw URL must already be fully
            // resolved.
            return new global::FenvaTo.RestClient.Air.Queue.Queue.QueueRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class QueueRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
