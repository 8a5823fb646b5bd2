using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench;
/// <summary>
/// Builds and executes requests for operations under /air/book/offer/reservationworkbench
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
public class ReservationworkbenchRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
{
    /// <summary>
    /// Gets an item from the TravelPort.RestClient.air.book.offer.reservationworkbench.item collection
    /// </summary>
    /// <param name="position">Identifier</param>
    /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Offer.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
    public global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position]
    {
        get
        {
            // Copies the parameters so each indexer call makes a separate builder and leaves this
            // builder's map unchanged.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // Add throws if "ReservationResource_Identifier" is already present in the path
            // parameters, so this indexer cannot be applied twice along one chain.
            urlTplParams.Add("ReservationResource_Identifier", position);
            // The position fills the {ReservationResource_Identifier} slot, for example "XYZ"
            // gives ".../reservationworkbench/XYZ".
            return new global::FenvaTo.RestClient.Air.Book.Offer.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
        }
    }
    /// <summary>
    /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="pathParameters">Path parameters for the request</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/offer/reservationworkbench", pathParameters)
    {
    }
    /// <summary>
    /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default values.
    /// </summary>
    /// <param name="rawUrl">The raw URL to use for the request builder.</param>
    /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
    public ReservationworkbenchRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/offer/reservationworkbench", rawUrl)
    {
    }
}
