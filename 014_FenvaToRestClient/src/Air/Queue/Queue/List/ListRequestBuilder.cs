using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Queue.Queue.List {
    /// <summary>
    /// Builds and executes requests for operations under \air\queue\queue\list
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ListRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Instantiates a new ListRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ListRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/queue/queue/list", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new ListRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ListRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/queue/queue/list", rawUrl) {
        }
        /// <summary>
        /// Returns system queues associated with the agency (or PCC).
        /// </summary>
        /// <returns>A <see cref="AgencyQueueResponseWrapper"/></returns>
        /// <param name="body">List agency queues in response to the specified availability filter summary.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="AgencyQueueResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<AgencyQueueResponseWrapper?> PostAsync(AgencyQueueSummary body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // A null body is rejected here, before any request is built, so the caller gets
            // ArgumentNullException rather than a service error.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            #pragma warning disable CS0612,CS0618
            // The request is built by the public ToPostRequestInformation, so a request sent here
            // matches one a caller builds for inspection or batching.
            RequestInformation requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Each status code key selects the error type thrown when that status comes back. Only
            // 503 uses its own type; the other listed codes all share ErrorResponseWrapper.
            Dictionary<string, ParsableFactory<IParsable>> errorMapping = new() {
                {"400", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", AgencyQueueResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            #pragma warning restore CS0612,CS0618
            // A success body is parsed as AgencyQueueResponseWrapper. The result is nullable
            // because an empty response body can give null rather than an exception.
            return await RequestAdapter.SendAsync<AgencyQueueResponseWrapper>(requestInfo, AgencyQueueResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Returns system queues associated with the agency (or PCC).
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        #pragma warning disable CS0612,CS0618
        /// <param name="body">List agency queues in response to the specified availability filter summary.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(AgencyQueueSummary body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // This check repeats the one in PostAsync because this method is public and can be
            // called on its own.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // The method and URL template are fixed here, and the configuration delegate applied
            // next can add headers, options and query parameters.
            RequestInformation requestInfo = new(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd leaves any Accept header already set by the configuration delegate in place,
            // so a caller's value wins over the JSON default.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body goes out as JSON, using the serializer that the request adapter supplies
            // for that content type.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="ListRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public ListRequestBuilder WithUrl(string rawUrl) {
            // The new builder shares this RequestAdapter but keeps none of this builder's path
            // parameters, because the raw URL replaces them.
            return new ListRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class ListRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
    }
}
#pragma warning restore CS0612,CS0618
