using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.Item;
/// <summary>
/// Builds and executes requests for operations under /air/book/primarycontact/reservationworkbench/{ReservationResource_Identifier}/primarycontacts/{id}
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class PrimarycontactsItemRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
{
    /// <summary>
    /// Instantiates a new PrimarycontactsItemRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="pathParameters">Path parameters for the request</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public PrimarycontactsItemRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/primarycontact/reservationworkbench/{ReservationResource_Identifier}/primarycontacts/{id}", pathParameters)
    {
    }
    /// <summary>
    /// Instantiates a new PrimarycontactsItemRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="rawUrl">The raw URL to use for the request builder.</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public PrimarycontactsItemRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/primarycontact/reservationworkbench/{ReservationResource_Identifier}/primarycontacts/{id}", rawUrl)
    {
    }
    /// <summary>
    /// This api is used to call booking tools to delete a primary contact by contact id for a pnr.
    /// </summary>
    /// <returns>A <see cref="Stream"/></returns>
    /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
    /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
    public async Task<Stream?> DeleteAsync(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
    {
        // Delete has no body, so there is no null check, and the request is formed only from path
        // parameters and configuration.
        var requestInfo = ToDeleteRequestInformation(requestConfiguration);
        // 503 uses Primarycontacts503Error here, a type that differs from the ones used by the
        // create and list calls.
        var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>>
        {
            { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "503", global::FenvaTo.RestClient.Models.Primarycontacts503Error.CreateFromDiscriminatorValue },
        };
        // SendPrimitiveAsync returns the raw response stream without parsing it, and the result
        // can be null when no content comes back. The caller owns the stream and should dispose
        // it.
        return await RequestAdapter.SendPrimitiveAsync<Stream>(requestInfo, errorMapping, cancellationToken).ConfigureAwait(false);
    }
    /// <summary>
    /// This api is used to call booking tools to delete a primary contact by contact id for a pnr.
    /// </summary>
    /// <returns>A <see cref="RequestInformation"/></returns>
    /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
    public RequestInformation ToDeleteRequestInformation(Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
    {
        var requestInfo = new RequestInformation(Method.DELETE, UrlTemplate, PathParameters);
        requestInfo.Configure(requestConfiguration);
        // The Accept header is still set to JSON so that error bodies can be parsed into the
        // mapped types.
        requestInfo.Headers.TryAdd("Accept", "application/json");
        return requestInfo;
    }
    /// <summary>
    /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.Item.PrimarycontactsItemRequestBuilder"/></returns>
    /// <param name="rawUrl">The raw URL to use for the request builder.</param>
    public PrimarycontactsItemRequestBuilder WithUrl(string rawUrl)
    {
        // Both "id" and the reservation identifier must be written into the raw URL, since the
        // path parameters are dropped.
        return new global::FenvaTo.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.Item.PrimarycontactsItemRequestBuilder(rawUrl, RequestAdapter);
    }
    /// <summary>
    /// Configuration for the request such as headers, query parameters, and middleware options.
    /// </summary>
    [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PrimarycontactsItemRequestBuilderDeleteRequestConfiguration : RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
    {
    }
}
