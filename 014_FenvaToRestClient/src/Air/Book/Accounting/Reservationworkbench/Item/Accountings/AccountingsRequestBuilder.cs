#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings {
    /// <summary>
    /// Builds and executes requests for operations under /air/book/accounting/reservationworkbench/{ReservationResource-Identifier}/accountings
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AccountingsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the FenvaTo.RestClient.Air.Book.Accounting.reservationworkbench.item.accountings.item collection
        /// </summary>
        /// <param name="position">id</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.AccountingsItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.AccountingsItemRequestBuilder this[string position]
        {
            get
            {
                // The copy keeps this builder's parameters unchanged, so several accounting ids
                // can be indexed from one builder.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key must match the {id} placeholder in the item template; Add throws if id
                // is already present.
                urlTplParams.Add("id", position);
                return new global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.AccountingsItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }

        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.AccountingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccountingsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting/reservationworkbench/{ReservationResource_Identifier}/accountings", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.AccountingsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccountingsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting/reservationworkbench/{ReservationResource_Identifier}/accountings", rawUrl)
        {
        }
        /// <summary>
        /// Add mutiple payment lines to a reservation. A new Payment Record indicates a new payment.PSS maps a given list of name/value pairs to a payment record.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.AccountingResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.AccountingResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.AccountingResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.Accounting body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null body is rejected locally before any network call.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // The POST shape comes from ToPostRequestInformation, so changes to headers or content
            // belong there and apply to both paths.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // A status code not listed here is not mapped to these types; 503 alone uses
            // AccountingResponseWrapper503Error.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.AccountingResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // On success the body is parsed as AccountingResponseWrapper; on a listed error status
            // the matching error type is thrown.
            return await RequestAdapter.SendAsync(requestInfo, global::FenvaTo.RestClient.Models.AccountingResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Modify multiple payment lines to a reservation. TPF will enforce that a named value pair Identifier is not included in this request, and the Payment Record exists.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.AccountingResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.AccountingResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.AccountingResponseWrapper?> PutAsync(global::FenvaTo.RestClient.Models.Accounting body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A PUT needs a body as well; null fails here before the request is built.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // PUT and POST share the body type, error map and response type, and differ only in
            // the HTTP method set by the request builder.
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.AccountingResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // A PUT returns the same wrapper type as a POST, so callers parse both results the
            // same way.
            return await RequestAdapter.SendAsync(requestInfo, global::FenvaTo.RestClient.Models.AccountingResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Add mutiple payment lines to a reservation. A new Payment Record indicates a new payment.PSS maps a given list of name/value pairs to a payment record.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.Accounting body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Only POST is used for adding lines; PUT uses the same URL template with a different
            // method.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            // TryAdd keeps any Accept header already set through the request configuration.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Modify multiple payment lines to a reservation. TPF will enforce that a named value pair Identifier is not included in this request, and the Payment Record exists.
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPutRequestInformation(global::FenvaTo.RestClient.Models.Accounting body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // Only the method differs from the POST request; the URL template and path parameters
            // are the same.
            var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.AccountingsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public AccountingsRequestBuilder WithUrl(string rawUrl)
        {
            return new global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.AccountingsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Add mutiple payment lines to a reservation. A new Payment Record indicates a new payment.PSS maps a given list of name/value pairs to a payment record.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class AccountingsRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        #pragma warning restore CS1591
        {
        }
        /// <summary>
        /// Modify multiple payment lines to a reservation. TPF will enforce that a named value pair Identifier is not included in this request, and the Payment Record exists.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        #pragma warning disable CS1591
        public class AccountingsRequestBuilderPutRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        #pragma warning restore CS1591
        {
        }
    }
}
#pragma warning restore CS0618
