#pragma warning disable CS0618
using FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
namespace FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item
{
    /// <summary>
    /// Builds and executes requests for operations under \air\book\reservation\reservations\{Identifier%2Did}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class IdentifierItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The canceloffer property</summary>
        public global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer.CancelofferRequestBuilder Canceloffer
        {
            // Each read builds a fresh builder that shares this builder's path parameters, so the
            // reservation identifier carries into the cancel-offer URL. Changing PathParameters
            // after this call changes what later builders see, not builders already made.
            get => new global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.Canceloffer.CancelofferRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="void"/></returns>
        public IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation/reservations/{Identifier%2Did}{?DocumentValue*,Issuance*,authority*,autoDeleteDate*,detailViewInd*,documentType*,identifierType*,includeFlightAmenitiesInd*,payLaterInd*,retrieveNonGDSSourceReservationInd*,viewBaggageDetailInd*,viewBrandCompleteInfoInd*,viewShoppingCartProductsInd*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="void"/></returns>
        public IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/reservation/reservations/{Identifier%2Did}{?DocumentValue*,Issuance*,authority*,autoDeleteDate*,detailViewInd*,documentType*,identifierType*,includeFlightAmenitiesInd*,payLaterInd*,retrieveNonGDSSourceReservationInd*,viewBaggageDetailInd*,viewBrandCompleteInfoInd*,viewShoppingCartProductsInd*}", rawUrl)
        {
        }
        /// <summary>
        /// This action returns ReservationResponse.
        /// </summary>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ReservationResponseWrapper"/></returns>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper?> GetAsync(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder.IdentifierItemRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            // The map keys are exact status codes as strings. Only these seven codes get typed
            // errors: 503 has its own error type and the rest share ErrorResponseWrapper. Other
            // failing codes fall to the adapter's default handling, so add a key here to give a
            // new code a typed error.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error.CreateFromDiscriminatorValue },
            };
            // SendAsync returns null when the response has no content, which is why the result
            // type is nullable. ConfigureAwait(false) keeps the continuation off the caller's
            // context, so UI callers that block on this task do not deadlock.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// This action returns ReservationResponse.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ReservationResponseWrapper"/></returns>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.ReservationQueryCommitReservation body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder.IdentifierItemRequestBuilderPostQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // The null check runs before any request is built, so a missing body fails here with
            // ArgumentNullException and nothing goes over the network. ToPostRequestInformation
            // repeats the check because callers can reach it directly.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // This mapping must stay the same as GetAsync's, because callers catch the same error
            // types whichever verb they use. A code added to one method and not the others changes
            // behaviour only for that verb.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error.CreateFromDiscriminatorValue },
            };
            // The 200 body is read with the same ReservationResponseWrapper factory as GET, so a
            // commit returns the reservation in the shape a fetch does.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// This action returns ReservationResponse.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ReservationResponseWrapper"/></returns>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.ReservationResponseWrapper?> PutAsync(global::FenvaTo.RestClient.Models.ReservationDetailWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // PUT takes a ReservationDetailWrapper body, not the commit type POST uses, and it
            // takes only DefaultQueryParameters. None of the template's query options are set by
            // this call unless a raw URL carries them.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            // This is the same seven-code mapping as GET and POST. Keep the three in step when the
            // service adds or changes an error type.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.ReservationResponseWrapper503Error.CreateFromDiscriminatorValue },
            };
            // A null return means an empty success body, not a failure. Failures arrive as the
            // mapped exceptions above.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// This action returns ReservationResponse.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder.IdentifierItemRequestBuilderGetQueryParameters>>? requestConfiguration = default)
        {
            // UrlTemplate holds every query name for GET, POST and PUT together. A name with no
            // value on the configured options drops out of the URL, so POST-only options never
            // appear on a GET.
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            // Configure runs before the Accept header is added. TryAdd keeps any Accept value the
            // caller set in the configuration and only fills it in when it is absent.
            requestInfo.Configure(requestConfiguration);
            // Only JSON is asked for. A service that answered in another media type would need a
            // parse node factory registered on the adapter for it.
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <summary>
        /// This action returns ReservationResponse.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.ReservationQueryCommitReservation body, Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder.IdentifierItemRequestBuilderPostQueryParameters>>? requestConfiguration = default)
        {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            // The builder's shared PathParameters go in as given, so the identifier must already
            // be set under the template's key before any request is built.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // When an option has a string property and an enum property with the same query name,
            // set only one of them. Setting both gives the same query key two values.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized here, when the request is built, through the adapter's
            // serialization writer for "application/json". Changes made to the body object after
            // this call are not sent.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// This action returns ReservationResponse.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPutRequestInformation(global::FenvaTo.RestClient.Models.ReservationDetailWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            // This call takes only DefaultQueryParameters, so the GET and POST options cannot be
            // set through typed properties on a PUT.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // This serializes the same way as POST. A writer must be registered for
            // "application/json", or building the request fails.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder WithUrl(string rawUrl)
        {
            // The new builder parses only the raw URL and drops this builder's path parameters.
            // The identifier must therefore already be in rawUrl.
            return new global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This action returns ReservationResponse.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
        public class IdentifierItemRequestBuilderGetQueryParameters 
        {
#nullable enable
            /// <summary>The authority property</summary>
            [QueryParameter("authority")]
            public string? Authority { get; set; }
#nullable restore
#nullable enable
            /// <summary>The detailViewInd property</summary>
            [QueryParameter("detailViewInd")]
            public bool? DetailViewInd { get; set; }
#nullable restore
#nullable enable
            /// <summary>The documentType property</summary>
            [global::System.Obsolete("This property is deprecated, use DocumentTypeAsDocumentTypeEnum instead")]
            [QueryParameter("documentType")]
            public string? DocumentType { get; set; }
#nullable restore
#nullable enable
            /// <summary>The documentType property</summary>
            [QueryParameter("documentType")]
            public global::FenvaTo.RestClient.Models.DocumentTypeEnum? DocumentTypeAsDocumentTypeEnum { get; set; }
#nullable restore
#nullable enable
            /// <summary>The identifierType property</summary>
            [global::System.Obsolete("This property is deprecated, use IdentifierTypeAsIdentifierTypeENUM instead")]
            [QueryParameter("identifierType")]
            public string? IdentifierType { get; set; }
#nullable restore
#nullable enable
            /// <summary>The identifierType property</summary>
            [QueryParameter("identifierType")]
            public global::FenvaTo.RestClient.Models.IdentifierTypeENUM? IdentifierTypeAsIdentifierTypeENUM { get; set; }
#nullable restore
#nullable enable
            /// <summary>The includeFlightAmenitiesInd property</summary>
            [QueryParameter("includeFlightAmenitiesInd")]
            public bool? IncludeFlightAmenitiesInd { get; set; }
#nullable restore
#nullable enable
            /// <summary>The retrieveNonGDSSourceReservationInd property</summary>
            [QueryParameter("retrieveNonGDSSourceReservationInd")]
            public bool? RetrieveNonGDSSourceReservationInd { get; set; }
#nullable restore
#nullable enable
            /// <summary>The viewBaggageDetailInd property</summary>
            [QueryParameter("viewBaggageDetailInd")]
            public bool? ViewBaggageDetailInd { get; set; }
#nullable restore
#nullable enable
            /// <summary>The viewBrandCompleteInfoInd property</summary>
            [QueryParameter("viewBrandCompleteInfoInd")]
            public bool? ViewBrandCompleteInfoInd { get; set; }
#nullable restore
#nullable enable
            /// <summary>The viewShoppingCartProductsInd property</summary>
            [QueryParameter("viewShoppingCartProductsInd")]
            public bool? ViewShoppingCartProductsInd { get; set; }
#nullable restore
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
        public class IdentifierItemRequestBuilderGetRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder.IdentifierItemRequestBuilderGetQueryParameters>
        {
        }
        /// <summary>
        /// This action returns ReservationResponse.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
        public class IdentifierItemRequestBuilderPostQueryParameters 
        {
#nullable enable
            /// <summary>The autoDeleteDate property</summary>
            [QueryParameter("autoDeleteDate")]
            public global::Microsoft.Kiota.Abstractions.Date? AutoDeleteDate { get; set; }
#nullable restore
#nullable enable
            /// <summary>The DocumentValue property</summary>
            [global::System.Obsolete("This property is deprecated, use DocumentValueAsPostDocumentValueQueryParameterType instead")]
            public string? DocumentValue { get; set; }
#nullable restore
#nullable enable
            /// <summary>The DocumentValue property</summary>
            [QueryParameter("DocumentValue")]
            public global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.PostDocumentValueQueryParameterType? DocumentValueAsPostDocumentValueQueryParameterType { get; set; }
#nullable restore
#nullable enable
            /// <summary>The Issuance property</summary>
            [global::System.Obsolete("This property is deprecated, use IssuanceAsPostIssuanceQueryParameterType instead")]
            public string? Issuance { get; set; }
#nullable restore
#nullable enable
            /// <summary>The Issuance property</summary>
            [QueryParameter("Issuance")]
            public global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.PostIssuanceQueryParameterType? IssuanceAsPostIssuanceQueryParameterType { get; set; }
#nullable restore
#nullable enable
            /// <summary>The payLaterInd property</summary>
            [QueryParameter("payLaterInd")]
            public bool? PayLaterInd { get; set; }
#nullable restore
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
        public class IdentifierItemRequestBuilderPostRequestConfiguration : RequestConfiguration<global::FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder.IdentifierItemRequestBuilderPostQueryParameters>
        {
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
        public class IdentifierItemRequestBuilderPutRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
