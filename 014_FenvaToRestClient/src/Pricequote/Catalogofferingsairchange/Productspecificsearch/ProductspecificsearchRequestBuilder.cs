using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Pricequote.Catalogofferingsairchange.Productspecificsearch
{
    /// <summary>
    /// Builds and executes requests for operations under \pricequote\catalogofferingsairchange\productspecificsearch
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ProductspecificsearchRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Pricequote.Catalogofferingsairchange.Productspecificsearch.ProductspecificsearchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ProductspecificsearchRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/pricequote/catalogofferingsairchange/productspecificsearch", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Pricequote.Catalogofferingsairchange.Productspecificsearch.ProductspecificsearchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public ProductspecificsearchRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/pricequote/catalogofferingsairchange/productspecificsearch", rawUrl)
        {
        }
        /// <summary>
        /// This command is for brand identification or to obtain prices for ancillary purchasing 
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a failed response.</exception>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper"/></returns>
        public async Task<global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.CatalogOfferingsQueryProductSpecificSearch body, Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            // A null body is rejected before the request is built or the error map is made, so
            // nothing is sent.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            // The keys are HTTP status codes. A listed status is deserialized into the mapped type
            // and thrown as an ApiException. Here that means 400, 401, 402, 403, 404 and 500 use
            // the generic error wrapper, and 503 has its own type. Statuses not listed fall back
            // to the adapter's default handling.
            var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>>
            {
                { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
                { "503", global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper503Error.CreateFromDiscriminatorValue },
            };
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context. The result is nullable, so an empty success body can come back as null
            // rather than as an exception.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.CatalogOfferingsAirChangeResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// This command is for brand identification or to obtain prices for ancillary purchasing 
        /// </summary>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.ArgumentNullException">When body is null.</exception>
        /// <returns>A <see cref="global::Microsoft.Kiota.Abstractions.RequestInformation"/></returns>
        public global::Microsoft.Kiota.Abstractions.RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.CatalogOfferingsQueryProductSpecificSearch body, Action<global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
        {
            // This null check is repeated here because the method is public and can be called
            // directly, without going through PostAsync.
            _ = body ?? throw new ArgumentNullException(nameof(body));
            var requestInfo = new global::Microsoft.Kiota.Abstractions.RequestInformation(Method.POST, UrlTemplate, PathParameters);
            // The caller's configuration is applied first. Because the Accept header is then added
            // with TryAdd, an Accept value set by the caller is kept rather than overwritten.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The body is serialized now, with the JSON writer chosen by content type, so later
            // changes to the body object do not change this request.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Pricequote.Catalogofferingsairchange.Productspecificsearch.ProductspecificsearchRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public ProductspecificsearchRequestBuilder WithUrl(string rawUrl)
        {
            // The raw URL replaces the template completely, so path parameters from this builder,
            // including "baseurl", are not used.
            return new global::FenvaTo.RestClient.Pricequote.Catalogofferingsairchange.Productspecificsearch.ProductspecificsearchRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This command is for brand identification or to obtain prices for ancillary purchasing 
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class ProductspecificsearchRequestBuilderPostRequestConfiguration : global::Microsoft.Kiota.Abstractions.RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
        {
        }
    }
}
