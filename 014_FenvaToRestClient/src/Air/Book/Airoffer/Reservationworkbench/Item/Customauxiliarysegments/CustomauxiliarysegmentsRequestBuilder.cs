#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Customauxiliarysegments {
    /// <summary>
    /// Builds and executes requests for operations under /air/book/airoffer/reservationworkbench/{ReservationResource-Identifier}/customauxiliarysegments
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class CustomauxiliarysegmentsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Customauxiliarysegments.CustomauxiliarysegmentsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CustomauxiliarysegmentsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/customauxiliarysegments", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Customauxiliarysegments.CustomauxiliarysegmentsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public CustomauxiliarysegmentsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}/customauxiliarysegments", rawUrl)
        {
        }
        /// <summary>
        /// Add a Custom Auxiliary Segment to a Travel Reservation
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // The null check runs before any request is built, so a missing body fails here with
            // ArgumentNullException and nothing is sent.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Building the request through ToPostRequestInformation keeps the method, headers and
            // serialized body identical whether the caller sends now or builds the request to send
            // later.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Keys are HTTP status codes as strings; only the codes listed here are parsed into
            // typed errors. A 503 uses its own type, while 400 to 500 share ErrorResponseWrapper.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // SendAsync throws the mapped error type for a listed failure status; on success the
            // response body is parsed with the CustomAuxiliarySegmentResponseWrapper factory, and
            // the result may be null.
            return await RequestAdapter.SendAsync(requestInfo, global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Add a Custom Auxiliary Segment to a Travel Reservation
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.CustomAuxiliarySegmentRequest body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // UrlTemplate and PathParameters fill ReservationResource_Identifier, so the builder
            // must have been reached through an item indexer or given a full raw URL.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configuration runs before the Accept header, and TryAdd does not overwrite, so an
            // Accept header set by the caller is kept.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized as JSON through the adapter's serializer, so a JSON
            // serialization factory must be registered on the adapter.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Customauxiliarysegments.CustomauxiliarysegmentsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public CustomauxiliarysegmentsRequestBuilder WithUrl(string rawUrl)
        {
            // The new builder keeps only the raw URL and adapter; path parameters collected on
            // this builder are dropped.
            return new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Customauxiliarysegments.CustomauxiliarysegmentsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Add a Custom Auxiliary Segment to a Travel Reservation
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class CustomauxiliarysegmentsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        #pragma warning restore CS1591
        {
        }
    }
}
#pragma warning restore CS0618
