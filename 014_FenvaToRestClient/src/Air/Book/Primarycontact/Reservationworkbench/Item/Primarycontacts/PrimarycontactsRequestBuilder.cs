using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts;
/// <summary>
/// Builds and executes requests for operations under /air/book/primarycontact/reservationworkbench/{ReservationResource_Identifier}/primarycontacts
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class PrimarycontactsRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
{
    /// <summary>The list property</summary>
    public global::FenvaTo.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.List.ListRequestBuilder List
    {
        // Passes the same path parameters on, so the list builder reuses whatever
        // ReservationResource_Identifier this builder already holds; only the fixed "list" segment
        // is added by the template.
        get => new global::FenvaTo.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.List.ListRequestBuilder(PathParameters, RequestAdapter);
    }
    /// <summary>
    /// Gets an item from the TravelPort.RestClient.air.book.primarycontact.reservationworkbench.item.primarycontacts.item collection
    /// </summary>
    /// <param name="position">Identifier</param>
    /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.Item.PrimarycontactsItemRequestBuilder"/></returns>
    public global::FenvaTo.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.Item.PrimarycontactsItemRequestBuilder this[string position]
    {
        get
        {
            // Copies the path parameters into a new dictionary so adding "id" never changes this
            // builder's own parameters; each indexer call gets its own map.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // Dictionary.Add throws ArgumentException if "id" is already present, so a
            // caller-supplied path parameter named "id" would make this indexer fail rather than
            // be overwritten.
            urlTplParams.Add("id", position);
            // The item template ends in "{id}", so the position string becomes the last path
            // segment, for example reservation "ABC" and position "7" give
            // ".../ABC/primarycontacts/7".
            return new global::FenvaTo.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.Item.PrimarycontactsItemRequestBuilder(urlTplParams, RequestAdapter);
        }
    }
    /// <summary>
    /// Instantiates a new PrimarycontactsRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="pathParameters">Path parameters for the request</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public PrimarycontactsRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/primarycontact/reservationworkbench/{ReservationResource_Identifier}/primarycontacts", pathParameters)
    {
    }
    /// <summary>
    /// Instantiates a new PrimarycontactsRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="rawUrl">The raw URL to use for the request builder.</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public PrimarycontactsRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/primarycontact/reservationworkbench/{ReservationResource_Identifier}/primarycontacts", rawUrl)
    {
    }
    /// <summary>
    /// Create a primary contact or update a primary contact.
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.PrimaryContactResponseWrapper"/></returns>
    /// <param name="body">The request body</param>
    /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
    /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
    public async Task<global::FenvaTo.RestClient.Models.PrimaryContactResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.PrimaryContact body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
    {
#pragma warning disable CS0618
        // A null body is rejected before any request is built, so no call reaches the adapter
        // without content.
        _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
        // The request is built first so that header or query changes from requestConfiguration are
        // already applied when the adapter sends it.
        var requestInfo = ToPostRequestInformation(body, requestConfiguration);
        // Status codes missing from this map, such as 405 or 502, are not parsed into these error
        // types; the adapter decides how they surface. Only 503 uses its own error type; the other
        // listed codes share ErrorResponseWrapper.
        var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>>
        {
            { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "503", global::FenvaTo.RestClient.Models.PrimaryContactResponseWrapper503Error.CreateFromDiscriminatorValue },
        };
        // ConfigureAwait(false) avoids resuming on the caller's synchronization context, so a
        // caller that blocks on the task does not deadlock. The result can be null when the
        // response has no body.
        return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.PrimaryContactResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.PrimaryContactResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
    }
    /// <summary>
    /// Create a primary contact or update a primary contact.
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.PrimaryContactResponseWrapper"/></returns>
    /// <param name="body">The request body</param>
    /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
    /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
    public async Task<global::FenvaTo.RestClient.Models.PrimaryContactResponseWrapper?> PutAsync(global::FenvaTo.RestClient.Models.PrimaryContact body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
    {
#pragma warning disable CS0618
        // Same null check as PostAsync; PUT and POST send the same body type and differ only in
        // HTTP method.
        _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
        var requestInfo = ToPutRequestInformation(body, requestConfiguration);
        // This map is the same as the POST map, so any change to the error types should be made in
        // both places.
        var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>>
        {
            { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "503", global::FenvaTo.RestClient.Models.PrimaryContactResponseWrapper503Error.CreateFromDiscriminatorValue },
        };
        return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.PrimaryContactResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.PrimaryContactResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
    }
    /// <summary>
    /// Create a primary contact or update a primary contact.
    /// </summary>
    /// <returns>A <see cref="RequestInformation"/></returns>
    /// <param name="body">The request body</param>
    /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
    public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.PrimaryContact body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
    {
#pragma warning disable CS0618
        _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
        var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
        // Configure runs before the Accept header is added, so a caller-set Accept header is kept,
        // because TryAdd does not replace an existing value.
        requestInfo.Configure(requestConfiguration);
        requestInfo.Headers.TryAdd("Accept", "application/json");
        // The body is serialized as JSON through the adapter's serialization writer, so the
        // adapter must have a JSON serializer registered for "application/json".
        requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
        return requestInfo;
    }
    /// <summary>
    /// Create a primary contact or update a primary contact.
    /// </summary>
    /// <returns>A <see cref="RequestInformation"/></returns>
    /// <param name="body">The request body</param>
    /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
    public RequestInformation ToPutRequestInformation(global::FenvaTo.RestClient.Models.PrimaryContact body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
    {
#pragma warning disable CS0618
        _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
        var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
        // Order matters here as in the POST builder: configuration first, so that TryAdd leaves
        // any caller-supplied Accept header in place.
        requestInfo.Configure(requestConfiguration);
        requestInfo.Headers.TryAdd("Accept", "application/json");
        requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
        return requestInfo;
    }
    /// <summary>
    /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.PrimarycontactsRequestBuilder"/></returns>
    /// <param name="rawUrl">The raw URL to use for the request builder.</param>
    public PrimarycontactsRequestBuilder WithUrl(string rawUrl)
    {
        // The raw URL is used as given, and this builder's path parameters, including the
        // reservation identifier, are dropped.
        return new global::FenvaTo.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.PrimarycontactsRequestBuilder(rawUrl, RequestAdapter);
    }
    /// <summary>
    /// Configuration for the request such as headers, query parameters, and middleware options.
    /// </summary>
    [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PrimarycontactsRequestBuilderPostRequestConfiguration : RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
    {
    }
    /// <summary>
    /// Configuration for the request such as headers, query parameters, and middleware options.
    /// </summary>
    [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PrimarycontactsRequestBuilderPutRequestConfiguration : RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
    {
    }
}
