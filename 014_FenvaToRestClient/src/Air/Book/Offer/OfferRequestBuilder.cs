using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Offer;
/// <summary>
/// Builds and executes requests for operations under /air/book/offer
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class OfferRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
{
    /// <summary>The reservationworkbench property</summary>
    public global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.ReservationworkbenchRequestBuilder Reservationworkbench
    {
        // Shares this builder's path parameters, so the child builder gets the same base URL and
        // any parameters already present.
        get => new global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.ReservationworkbenchRequestBuilder(PathParameters, RequestAdapter);
    }
    /// <summary>
    /// Instantiates a new OfferRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="pathParameters">Path parameters for the request</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public OfferRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/offer", pathParameters)
    {
    }
    /// <summary>
    /// Instantiates a new OfferRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="rawUrl">The raw URL to use for the request builder.</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public OfferRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/offer", rawUrl)
    {
    }
}
