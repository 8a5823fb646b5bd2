#nullable enable
#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.Item;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides
{
    /// <summary>
    /// Builds the request URL for the {documentoverride/Reservation/{ReservationResource_Identifier}/documentoverrides} endpoints.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentoverridesRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the FenvaTo.RestClient.air.book.documentoverride.Reservation.item.documentoverrides.item collection
        /// </summary>
        /// <param name="position">Unique identifier for the ReservationResource object</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.Item.DocumentoverridesItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.Item.DocumentoverridesItemRequestBuilder this[string position]
        {
            get
            {
                // The parameters are copied so that indexing does not add an "id" entry to this
                // builder; each indexed item gets its own dictionary.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key "id" is not part of this builder's template, so the value is used only
                // by the item builder's template. Add throws ArgumentException if "id" is already
                // in the parameters.
                urlTplParams.Add("id", position);
                return new global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.Item.DocumentoverridesItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.DocumentoverridesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DocumentoverridesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/documentoverride/Reservation/{ReservationResource_Identifier}/documentoverrides", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.DocumentoverridesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DocumentoverridesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/documentoverride/Reservation/{ReservationResource_Identifier}/documentoverrides", rawUrl)
        {
        }
        /// <summary>
        /// Add document overrides for payment transaction (passport and/or visa for international flights).
        /// </summary>
        /// <param name="body"> The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.DocumentOverridesResponseWrapper"/></returns>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 400 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 401 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 402 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 403 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 404 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.ErrorResponseWrapper">When receiving a 500 status code</exception>
        /// <exception cref="global::FenvaTo.RestClient.Models.DocumentOverridesResponseWrapper503Error">When receiving a 503 status code</exception>
        public async Task<global::FenvaTo.RestClient.Models.DocumentOverridesResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.DocumentOverrides body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null body throws before anything is sent; the service is never called without an
            // override document.
            if(body == null) throw new ArgumentNullException(nameof(body));
            // Goes through ToPostRequestInformation, so the URL with the reservation identifier,
            // the headers and the JSON body match a request built directly.
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // 400 to 404 and 500 are thrown as ErrorResponseWrapper; 503 has its own type,
            // DocumentOverridesResponseWrapper503Error, and needs a separate catch. Other error
            // codes fall to the adapter's default handling.
            return 
                await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.DocumentOverridesResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.DocumentOverridesResponseWrapper.CreateFromDiscriminatorValue, new Dictionary<string, ParsableFactory<IParsable>>{
                    {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                    {"503", global::FenvaTo.RestClient.Models.DocumentOverridesResponseWrapper503Error.CreateFromDiscriminatorValue},
                }, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Add document overrides for payment transaction (passport and/or visa for international flights).
        /// </summary>
        /// <param name="body"> The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <returns>A <see cref="RequestInformation"/></returns>
        public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.DocumentOverrides body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            // Repeated check because this method can be called directly to prepare a request
            // without sending it.
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // Configuration comes before the default Accept header so that a header set by the
            // caller is not replaced.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The overrides are written as JSON through the adapter's serializer, which needs a
            // JSON serialization writer registered for application/json.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.DocumentoverridesRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.DocumentoverridesRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL is used as given; the reservation identifier in the stored path
            // parameters is ignored.
            return new global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.DocumentoverridesRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public class DocumentoverridesRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
