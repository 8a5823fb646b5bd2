using global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.Travelerupdatableitems;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\updateableitem\reservationworkbench\{ReservationResource_Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithReservationResource_IdentifierItemRequestBuilder : BaseRequestBuilder{
        /// <summary>The travelerupdatableitems property</summary>
        public global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.Travelerupdatableitems.TravelerupdatableitemsRequestBuilder Travelerupdatableitems { get =>
            new global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.Travelerupdatableitems.TravelerupdatableitemsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/updateableitem/reservationworkbench/{ReservationResource_Identifier}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/updateableitem/reservationworkbench/{ReservationResource_Identifier}", rawUrl) {
        }
    }
}
