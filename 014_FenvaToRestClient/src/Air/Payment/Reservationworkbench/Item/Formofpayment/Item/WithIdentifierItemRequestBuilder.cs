#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace FenvaTo.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\payment\reservationworkbench\{ReservationResource_Identifier}\formofpayment\{Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class WithIdentifierItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.Item.WithIdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/payment/reservationworkbench/{ReservationResource_Identifier}/formofpayment/{Identifier}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.Item.WithIdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/payment/reservationworkbench/{ReservationResource_Identifier}/formofpayment/{Identifier}", rawUrl)
        {
        }
        /// <summary>
        /// Deletes form of payment associated with the reservation.  This method enables deleting the form of (Air & Payment).
        /// </summary>
        /// <returns>A <see cref="global::System.IO.Stream"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponse">The error response.</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ProductErrorResponse">The error response.</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.WithIdentifier503Error">When service is unavailable.</exception>
        public async Task<global::System.IO.Stream?> DeleteAsync(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #pragma warning restore CS0618
            // Built before the error map so that request-building failures, such as a bad
            // configuration delegate, surface before any network work is set up.
            var requestInfo = ToDeleteRequestInformation(requestConfiguration);
            // Status codes not listed here fall back to the adapter's default handling; 4xx and
            // 500 share one wrapper type, while 503 has its own model specific to this endpoint.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.WithIdentifier503Error.CreateFromDiscriminatorValue},
            };
            // The body is returned as a raw stream rather than a parsed model, so the caller owns
            // the stream and must dispose it; it may be null when the response has no content.
            return await RequestAdapter.SendPrimitiveAsync<global::System.IO.Stream>(requestInfo, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Updates the form of payment associated with the reservation.  This method enables updating the form of payment.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FormOfPaymentResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is <c>null</c></exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponse">The error response.</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ProductErrorResponse">The error response.</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.FormOfPaymentResponseWrapper503Error">When service is unavailable.</exception>
        public async Task<global::FenvaTo.RestClient.Models.FormOfPaymentResponseWrapper?> PutAsync(global::FenvaTo.RestClient.Models.FormOfPaymentID body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // Checked here as well as in ToPutRequestInformation so that the exception is thrown
            // before the error map is allocated.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            #pragma warning restore CS0618
            // The request-building step checks body for null again, so callers who build the
            // request directly get the same guard.
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            // Same status mapping as the delete call except for 503, which deserializes to the
            // response-wrapper-specific error type.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.FormOfPaymentResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // A success body is parsed as FormOfPaymentResponseWrapper; an empty success body
            // yields null, so callers must handle a null result.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.FormOfPaymentResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.FormOfPaymentResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Deletes form of payment associated with the reservation.  This method enables deleting the form of (Air & Payment).
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // PathParameters must already hold both ReservationResource_Identifier and Identifier,
            // or the template cannot be expanded into a full path.
            var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
            // Configure runs before the Accept header is added, and TryAdd never overwrites, so a
            // caller-supplied Accept header takes precedence.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// Updates the form of payment associated with the reservation.  This method enables updating the form of payment.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is <c>null</c></exception>
        public RequestInformation ToPutRequestInformation(global::FenvaTo.RestClient.Models.FormOfPaymentID body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // SetContentFromParsable below would otherwise be given a null model, so this guard
            // keeps serialization from failing later.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // Serialization uses the adapter's serializer registered for application/json; if no
            // such serializer is registered, this call fails instead of sending.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a <see cref="global::TravelPort.RestClient.Air.Payment.Reservationworkbench.Item.Formofpayment.Item.WithIdentifierItemRequestBuilder"/>
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public WithIdentifierItemRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL is used as given and is not expanded from the template, so any path or
            // query values already in it are sent unchanged.
            return new WithIdentifierItemRequestBuilder(rawUrl, RequestAdapter);
        }

        /// <summary>
        /// This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class WithIdentifierItemRequestBuilderDeleteRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }

        /// <summary>
        /// This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class WithIdentifierItemRequestBuilderPutRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
}
}
