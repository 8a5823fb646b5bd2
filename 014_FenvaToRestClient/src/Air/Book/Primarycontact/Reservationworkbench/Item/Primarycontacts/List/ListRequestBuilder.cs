using Microsoft.Kiota.Abstractions;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.List;
/// <summary>
/// Builds and executes requests for operations under /air/book/primarycontact/reservationworkbench/{ReservationResource_Identifier}/primarycontacts/list
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class ListRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
{
    /// <summary>
    /// Instantiates a new ListRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="pathParameters">Path parameters for the request</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public ListRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/primarycontact/reservationworkbench/{ReservationResource_Identifier}/primarycontacts/list", pathParameters)
    {
    }
    /// <summary>
    /// Instantiates a new ListRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="rawUrl">The raw URL to use for the request builder.</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public ListRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/primarycontact/reservationworkbench/{ReservationResource_Identifier}/primarycontacts/list", rawUrl)
    {
    }
    /// <summary>
    /// CREATE: contactIds is NOT required or READ/UPDATE/DELETE: contactIds is Required; byAll = false ; else throw exception
    /// READ:  contactIds ; retrieve all primary contacts by contact id
    /// READ:  contactIDs =  [&quot;ALL&quot;]; retrieve all primary contactsRetrieve primary contacts for PNR specfiec to contact level@exception InvalidOperationException Thrown when PNR ReservationResource_Identifier is null.
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Models.PrimaryContactListResponseWrapper"/></returns>
    /// <param name="body">The request body</param>
    /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
    /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
    /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 401 status code</exception>
    /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 402 status code</exception>
    /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 403 status code</exception>
    /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 404 status code</exception>
    /// <exception cref="global::Microsoft.Kiota.Abstractions.ApiException">When receiving a 500 status code</exception>
    public async Task<global::FenvaTo.RestClient.Models.PrimaryContactListResponseWrapper?> PostAsync(global::FenvaTo.RestClient.Models.PrimaryContactListRequest body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
    {
#pragma warning disable CS0618
        // A null list request body is rejected here, before the request is built or sent.
        _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
        var requestInfo = ToPostRequestInformation(body, requestConfiguration);
        // 400 maps to ErrorResponseWrapper here even though the doc comment above lists only 401
        // to 500. The 503 case uses the list-specific error type.
        var errorMapping = new Dictionary<string, global::Microsoft.Kiota.Abstractions.Serialization.ParsableFactory<global::Microsoft.Kiota.Abstractions.Serialization.IParsable>>
        {
            { "400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue },
            { "503", global::FenvaTo.RestClient.Models.PrimaryContactListResponseWrapper503Error.CreateFromDiscriminatorValue },
        };
        // The response is parsed as PrimaryContactListResponseWrapper, while errors follow the map
        // above, and a missing body gives null.
        return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.PrimaryContactListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.PrimaryContactListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
    }
    /// <summary>
    /// CREATE: contactIds is NOT required or READ/UPDATE/DELETE: contactIds is Required; byAll = false ; else throw exception
    /// READ:  contactIds ; retrieve all primary contacts by contact id
    /// READ:  contactIDs =  [&quot;ALL&quot;]; retrieve all primary contactsRetrieve primary contacts for PNR specfiec to contact level@exception InvalidOperationException Thrown when PNR ReservationResource_Identifier is null.
    /// </summary>
    /// <returns>A <see cref="RequestInformation"/></returns>
    /// <param name="body">The request body</param>
    /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
    public RequestInformation ToPostRequestInformation(global::FenvaTo.RestClient.Models.PrimaryContactListRequest body, Action<RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration = default)
    {
#pragma warning disable CS0618
        _ = body ?? throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0618
        var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
        // Configuration is applied before TryAdd, so an Accept header set by the caller takes
        // precedence over the default.
        requestInfo.Configure(requestConfiguration);
        requestInfo.Headers.TryAdd("Accept", "application/json");
        // The list request goes out as POST with a JSON body, so its filter fields travel in the
        // body and not in the query string.
        requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
        return requestInfo;
    }
    /// <summary>
    /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
    /// </summary>
    /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.List.ListRequestBuilder"/></returns>
    /// <param name="rawUrl">The raw URL to use for the request builder.</param>
    public ListRequestBuilder WithUrl(string rawUrl)
    {
        // Path parameters are discarded; the raw URL must already contain the reservation
        // identifier and the "/list" segment.
        return new global::FenvaTo.RestClient.Air.Book.Primarycontact.Reservationworkbench.Item.Primarycontacts.List.ListRequestBuilder(rawUrl, RequestAdapter);
    }
    /// <summary>
    /// Configuration for the request such as headers, query parameters, and middleware options.
    /// </summary>
    [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ListRequestBuilderPostRequestConfiguration : RequestConfiguration<global::Microsoft.Kiota.Abstractions.DefaultQueryParameters>
    {
    }
}
