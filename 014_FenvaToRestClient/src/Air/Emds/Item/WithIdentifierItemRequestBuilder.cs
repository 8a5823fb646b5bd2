using FenvaTo.RestClient.Air.Emds.Getbylocator;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions.Store;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Emds.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\emds\{Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithIdentifierItemRequestBuilder : BaseRequestBuilder {
        /// <summary>Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Emds.Item.WithIdentifierItemRequestBuilder"/> and sets the default values.</summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/emds/{Identifier}", pathParameters) {
        }
        /// <summary>Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Emds.Item.WithIdentifierItemRequestBuilder"/> and sets the default values.</summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/emds/{Identifier}", rawUrl) {
        }
        /// <summary>
        /// Obtains EMDs by PNR locator from local cache.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.EMDListResponseWrapper"/></returns>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use when cancelling wait for the request to return.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public async Task<global::FenvaTo.RestClient.Models.EMDListResponseWrapper?> GetAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // GET takes only default query parameters. The locator travels in the path through
            // {Identifier}, not in the query string.
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // This error mapping is repeated in PutAsync. A 503 deserializes into
            // EMDListResponseWrapper503Error, while 400 to 404 and 500 share ErrorResponseWrapper,
            // so both copies must stay aligned.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.EMDListResponseWrapper503Error.CreateFromDiscriminatorValue },
            };
            // A response with no body yields null rather than an empty list.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.EMDListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.EMDListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Metadata has been requested via Provider/PNR Key. This methods updates metadata in our data store.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.EMDListResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to use when cancelling wait for the request to return.</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public async Task<global::FenvaTo.RestClient.Models.EMDListResponseWrapper?> PutAsync(global::FenvaTo.RestClient.Models.EMDQueryUpdateEMD body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // The null check here fails fast, before any request is built or any configuration
            // delegate runs.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // ToPutRequestInformation repeats the null check, so direct callers of it are also
            // protected.
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            // This is the same mapping as the GET. The PUT returns the EMD list wrapper, not the
            // request body type.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>> {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.EMDListResponseWrapper503Error.CreateFromDiscriminatorValue },
            };
            // The response is parsed as EMDListResponseWrapper even though the body sent was an
            // EMDQueryUpdateEMD.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.EMDListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.EMDListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Obtains EMDs by PNR locator from local cache.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // The item template has no query expansion, so configured query parameters add nothing
            // to the URL.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Metadata has been requested via Provider/PNR Key. This methods updates metadata in our data store.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPutRequestInformation(global::FenvaTo.RestClient.Models.EMDQueryUpdateEMD body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            // The null check is kept because this method is public and can be called without going
            // through PutAsync.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            // Configuration is applied before the body is set. Content-Type comes from
            // SetContentFromParsable below.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized through the adapter's serialization factory for
            // application/json. This throws if no JSON serializer is registered with that adapter.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns the request builder with the specified URL
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Emds.Item.WithIdentifierItemRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Emds.Item.WithIdentifierItemRequestBuilder WithUrl(string rawUrl) {
            // The raw URL replaces the template entirely, so the Identifier path parameter is not
            // carried over unless it is already in rawUrl.
            return new global::FenvaTo.RestClient.Air.Emds.Item.WithIdentifierItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class WithIdentifierItemRequestBuilderGetRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        #pragma warning restore CS1591
        {
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class WithIdentifierItemRequestBuilderPutRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        #pragma warning restore CS1591
        {
        }
    }
}
