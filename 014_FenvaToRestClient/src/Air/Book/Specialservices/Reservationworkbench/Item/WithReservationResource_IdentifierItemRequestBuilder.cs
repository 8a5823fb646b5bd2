using System.Collections.Generic;
using Microsoft.Kiota.Abstractions;
namespace FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\specialservices\reservationworkbench\{ReservationResource_Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class WithReservationResource_IdentifierItemRequestBuilder : BaseRequestBuilder
    #pragma warning restore CS1591
    {
        /// <summary>
        /// The specialservices property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.SpecialservicesRequestBuilder Specialservices { get =>
            new global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.Specialservices.SpecialservicesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url template parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices/reservationworkbench/{ReservationResource_Identifier}", rawUrl)
        {
        }
    }
}
