using System.Collections.Generic;
using Microsoft.Kiota.Abstractions;
namespace FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\specialservices\reservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class ReservationworkbenchRequestBuilder : BaseRequestBuilder
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.book.specialservices.reservationworkbench.item collection
        /// </summary>
        /// <param name="position">Unique identifier of a resource</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position] { get {
            // The parent's parameters are copied into a new dictionary, so adding the identifier
            // does not change this builder's PathParameters. That keeps the indexer reusable for
            // different reservations.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // Add throws if the key already exists. A parent dictionary that already holds
            // ReservationResource_Identifier would therefore make this indexer fail.
            urlTplParams.Add("ReservationResource_Identifier", position);
            return new global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url template parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.ReservationworkbenchRequestBuilder"/></returns>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.ReservationworkbenchRequestBuilder"/></returns>
        public ReservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench", rawUrl)
        {
        }
    }
}
