using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item;
/// <summary>
/// Builds and executes requests for operations under /air/book/offer/reservationworkbench/{ReservationResource_Identifier}
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class WithReservationResource_IdentifierItemRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
{
    /// <summary>The offers property</summary>
    public global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.OffersRequestBuilder Offers
    {
        // The offers builder receives the map that holds ReservationResource_Identifier, so the
        // reservation set by the indexer carries into the offers path.
        get => new global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.Offers.OffersRequestBuilder(PathParameters, RequestAdapter);
    }
    /// <summary>
    /// Instantiates a new WithReservationResource_IdentifierItemRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="pathParameters">Path parameters for the request</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/offer/reservationworkbench/{ReservationResource_Identifier}", pathParameters)
    {
    }
    /// <summary>
    /// Instantiates a new WithReservationResource_IdentifierItemRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="rawUrl">The raw URL to use for the request builder.</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/offer/reservationworkbench/{ReservationResource_Identifier}", rawUrl)
    {
    }
}
