using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Documents.Documentlist.Item
{
    /// <summary>
    /// Builds and executes requests for operations under \documents\documentlist\{identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithIdentifierItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Builds and executes requests for operations under \documents\documentlist\{identifier}
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/documents/documentlist/{identifier}", pathParameters)
        {
        }
        /// <summary>
        /// Builds and executes requests for operations under \documents\documentlist\{identifier}
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/documents/documentlist/{identifier}", rawUrl)
        {
        }
        /// <summary>
        /// Show a document list.
        /// </summary>
        /// <returns>A <see cref="DocumentHistoryListResponseWrapper"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException"></exception>
        public async Task<global::FenvaTo.RestClient.Models.DocumentHistoryListResponseWrapper?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // There is no body, so the request is made only from the path parameters and the
            // caller's configuration.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // A 503 reply is read into its own model, while every other listed status shares the
            // common error wrapper.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.DocumentHistoryListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // The result can be null when the reply has no content.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.DocumentHistoryListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.DocumentHistoryListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Show a document list.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // The template needs "identifier" in the path parameters, which the document list
            // indexer supplies.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd keeps any Accept header the caller has already set through configuration.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="WithIdentifierItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public WithIdentifierItemRequestBuilder WithUrl(string rawUrl)
        {
            // Only the adapter is carried over, so the raw URL has to contain the identifier
            // itself.
            return new global::FenvaTo.RestClient.Documents.Documentlist.Item.WithIdentifierItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class WithIdentifierItemRequestBuilderGetRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
