#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addaddress;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addcorporatecode;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addemail;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addtelephone;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item;
using global::FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency {
    /// <summary>
    /// Builds and executes requests for operations under \air\ticket\travelagency\reservationworkbench\{ReservationResource_Identifier}\travelagency
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelagencyRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The addaddress property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addaddress.AddaddressRequestBuilder Addaddress { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addaddress.AddaddressRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// The addcorporatecode property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addcorporatecode.AddcorporatecodeRequestBuilder Addcorporatecode { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addcorporatecode.AddcorporatecodeRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// The addemail property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addemail.AddemailRequestBuilder Addemail { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addemail.AddemailRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// The addtelephone property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addtelephone.AddtelephoneRequestBuilder Addtelephone { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addtelephone.AddtelephoneRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.ticket.travelagency.reservationworkbench.item.travelagency.item collection
        /// </summary>
        /// <param name="position">Unique identifier for an item</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.TravelagencyItemRequestBuilder"/></returns>
        public TravelagencyItemRequestBuilder this [string position] { get {
            // Copies the parameters so this builder's dictionary stays unchanged. The copy already
            // holds ReservationResource_Identifier from the parent route, so the item builder gets
            // both values for its template.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // The key must match the {id} placeholder in the TravelagencyItemRequestBuilder
            // template. Add throws if "id" is already among the inherited parameters.
            urlTplParams.Add("id", position);
            return new TravelagencyItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new TravelagencyRequestBuilder and sets the default value for path parameters.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TravelagencyRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new TravelagencyRequestBuilder and sets the default value for path parameters.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TravelagencyRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency", rawUrl) {
        }
        /// <summary>
        /// Create travel agency addresses, emails, telephone numbers, or corporate codes using this service. You can create multiple addresses, emails, corporate codes, or telephones at the same time. Specify the details in the request message, as described in the schema.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TravelAgencyResponse"/></returns>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::TravelPort.RestClient.Models.TravelAgencyResponse503Error">When receiving a 503 status code</exception>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is <c>null</c></exception>
        public async Task<global::FenvaTo.RestClient.Models.TravelAgencyResponse?> PostAsync(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default) {
            // Checked before any request is built, so a null body fails here with
            // ArgumentNullException rather than inside serialization. ToPostRequestInformation
            // checks again because it is public and can be called on its own.
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // Keys are HTTP status codes written as strings. A matching response body is
            // deserialized with that factory and thrown as the typed error. 503 has its own type,
            // and every other listed code shares ErrorResponseWrapper. Adding or removing a code
            // here changes which typed exception callers can catch for it.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.TravelAgencyResponse503Error.CreateFromDiscriminatorValue },
            };
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context, so callers that block on the task do not deadlock on it. The result is
            // nullable, so callers must handle a null response.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.TravelAgencyResponse>(requestInfo, global::FenvaTo.RestClient.Models.TravelAgencyResponse.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Create travel agency addresses, emails, telephone numbers, or corporate codes using this service. You can create multiple addresses, emails, corporate codes, or telephones at the same time. Specify the details in the request message, as described in the schema.
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
        /// <exception cref="global::System.ArgumentNullException">When <paramref name="body"/> is <c>null</c></exception>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.TravelAgencyQueryTravelAgencyWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default) {
            if(body == null) throw new ArgumentNullException(nameof(body));
            // The request uses this builder's UrlTemplate and PathParameters. A builder made
            // through WithUrl uses its raw URL instead.
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Caller configuration is applied before the Accept header. TryAdd leaves an existing
            // header alone, so a caller-supplied Accept value wins.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // Serializes the body as JSON through the adapter's serialization factory. This needs
            // a writer registered for application/json.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.TravelagencyRequestBuilder"/></returns>
        public TravelagencyRequestBuilder WithUrl(string rawUrl) {
            // The returned builder has no template parameters. rawUrl is used as given, and path
            // values set on this builder are dropped.
            return new TravelagencyRequestBuilder(rawUrl, RequestAdapter);
        }
        #pragma warning disable CS1591
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class TravelagencyRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters> {
        }
        #pragma warning restore CS1591
    }
}
