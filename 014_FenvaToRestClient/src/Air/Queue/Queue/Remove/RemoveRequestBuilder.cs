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
namespace FenvaTo.RestClient.Air.Queue.Queue.Remove {
    /// <summary>
    /// Builds the RESTful request to remove an item from a queue.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RemoveRequestBuilder : BaseRequestBuilder {
        /// <summary>Instantiates a new <see cref="global::TravelPort.RestClient.Air.Queue.Queue.Remove.RemoveRequestBuilder"/> and sets the default values.</summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RemoveRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/queue/queue/remove", pathParameters) {
        }
        /// <summary>Instantiates a new <see cref="global::TravelPort.RestClient.Air.Queue.Queue.Remove.RemoveRequestBuilder"/> and sets the default values.</summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RemoveRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/queue/queue/remove", rawUrl) {
        }
        /// <summary>
        /// Builds the RESTful request to remove an item from a queue.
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
            // A null summary throws ArgumentNullException here, before a removal request can be
            // sent.
            _ = body ?? throw new global::System.ArgumentNullException(nameof(body));
            // Sending the request produced by ToPostRequestInformation keeps the sent request and
            // the inspectable request the same.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // These are the same codes and types as the add call on the parent queue builder; 503
            // alone maps to BaseResponseWrapper503Error.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.BaseResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // A mapped error status is raised as its typed error. A success with an empty body may
            // come back as null.
            return await RequestAdapter.SendAsync(requestInfo, global::FenvaTo.RestClient.Models.BaseResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Builds the RESTful request to remove an item from a queue.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.AgencyQueueSummary body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // This repeats the null check for callers who build the request without sending it.
            _ = body ?? throw new global::System.ArgumentNullException(nameof(body));
            // Removal is sent as a POST to a separate remove path rather than as an HTTP DELETE,
            // so the item to remove is carried in the body.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Caller configuration comes first, so a caller's own Accept header is not overwritten
            // by the TryAdd that follows.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The summary is serialized as JSON and names the item to remove.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.</summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Queue.Queue.Remove.RemoveRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Queue.Queue.Remove.RemoveRequestBuilder WithUrl(string rawUrl) {
            // None of this builder's path parameters carry over, so the raw URL must be complete.
            return new global::FenvaTo.RestClient.Air.Queue.Queue.Remove.RemoveRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class RemoveRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
#pragma warning restore CS0618
