#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.Namevaluepairs {
    /// <summary>
    /// Builds and executes requests for operations under /air/book/accounting/reservationworkbench/{ReservationResource-Identifier}/accountings/{id}/namevaluepairs
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class NamevaluepairsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.Namevaluepairs.NamevaluepairsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public NamevaluepairsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting/reservationworkbench/{ReservationResource_Identifier}/accountings/{id}/namevaluepairs{?NameValuePairIds*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.Namevaluepairs.NamevaluepairsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public NamevaluepairsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting/reservationworkbench/{ReservationResource_Identifier}/accountings/{id}/namevaluepairs{?NameValuePairIds*}", rawUrl)
        {
        }
        /// <summary>
        /// Deletes the namevaluepair.
        /// </summary>
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.Namevaluepairs503Error">When receiving a 503 status code</exception>
        public async Task<global::System.IO.Stream?> DeleteAsync(Action<RequestConfiguration<NamevaluepairsRequestBuilder.NamevaluepairsRequestBuilderDeleteQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // No body check is needed because DELETE sends no content; only the query parameters
            // from the configuration are used.
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // The 503 status maps to Namevaluepairs503Error; other listed failures share
            // ErrorResponseWrapper.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.Namevaluepairs503Error.CreateFromDiscriminatorValue},
            };
            // The response is returned as a raw stream rather than a parsed model, and may be null
            // when the service sends no body.
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Deletes the namevaluepair.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<NamevaluepairsRequestBuilder.NamevaluepairsRequestBuilderDeleteQueryParameters>>? requestConfiguration = default)
        {
            // The template ends with {?NameValuePairIds*}, so NameValuePairIds from the query
            // parameters is added to the URL only when it is set.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            // Configure copies the query parameter object into the request, so it must run before
            // the request is sent for NameValuePairIds to appear.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.Namevaluepairs.NamevaluepairsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public NamevaluepairsRequestBuilder WithUrl(string rawUrl)
        {
            return new global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.Namevaluepairs.NamevaluepairsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Deletes the namevaluepair.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class NamevaluepairsRequestBuilderDeleteRequestConfiguration : RequestConfiguration<NamevaluepairsRequestBuilder.NamevaluepairsRequestBuilderDeleteQueryParameters>
        #pragma warning restore CS1591
        {
        }
        /// <summary>
        /// Deletes the namevaluepair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class NamevaluepairsRequestBuilderDeleteQueryParameters 
        {
            /// <summary>NameValuePairIds</summary>
            public string? NameValuePairIds { get; set; }
        }
    }
}
#pragma warning restore CS0618
