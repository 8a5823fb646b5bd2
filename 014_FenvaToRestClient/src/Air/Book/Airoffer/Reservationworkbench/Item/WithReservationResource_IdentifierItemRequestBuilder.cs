using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Customauxiliarysegments;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Unpricedsegments;
using IO = System.IO;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\airoffer\reservationworkbench\{ReservationResource_Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithReservationResource_IdentifierItemRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder {
        /// <summary>
        /// The customauxiliarysegments property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Customauxiliarysegments.CustomauxiliarysegmentsRequestBuilder Customauxiliarysegments { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Customauxiliarysegments.CustomauxiliarysegmentsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The offers property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.OffersRequestBuilder Offers { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.OffersRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The unpricedsegments property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Unpricedsegments.UnpricedsegmentsRequestBuilder Unpricedsegments { get =>
            new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Unpricedsegments.UnpricedsegmentsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench/{ReservationResource_Identifier}", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
