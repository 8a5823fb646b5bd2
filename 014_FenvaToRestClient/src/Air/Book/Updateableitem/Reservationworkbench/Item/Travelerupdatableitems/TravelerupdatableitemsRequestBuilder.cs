using global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.Travelerupdatableitems.Buildfromtraveler;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.Travelerupdatableitems {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\updateableitem\reservationworkbench\{ReservationResource_Identifier}\travelerupdatableitems
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerupdatableitemsRequestBuilder : BaseRequestBuilder{
        /// <summary>The buildfromtraveler property</summary>
        public global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.Travelerupdatableitems.Buildfromtraveler.BuildfromtravelerRequestBuilder Buildfromtraveler { get =>
            new global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.Travelerupdatableitems.Buildfromtraveler.BuildfromtravelerRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.Travelerupdatableitems.TravelerupdatableitemsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TravelerupdatableitemsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/updateableitem/reservationworkbench/{ReservationResource_Identifier}/travelerupdatableitems", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Updateableitem.Reservationworkbench.Item.Travelerupdatableitems.TravelerupdatableitemsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TravelerupdatableitemsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/updateableitem/reservationworkbench/{ReservationResource_Identifier}/travelerupdatableitems", rawUrl) {
        }
    }
}
