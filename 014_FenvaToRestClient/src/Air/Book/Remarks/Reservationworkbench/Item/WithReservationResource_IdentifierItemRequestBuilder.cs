#pragma warning disable CS0618
using global::System;
using global::System.Collections.Generic;
using FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item;
using Microsoft.Kiota.Abstractions;
namespace FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item {
    /// <summary>
    /// Builds and executes requests for operation /air/book/remarks/reservationworkbench/{ReservationResource_Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class WithReservationResource_IdentifierItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The reservationcomments property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.ReservationcommentsRequestBuilder Reservationcomments
        {
            // This passes on the dictionary that holds ReservationResource_Identifier, so the
            // comments URL template can fill in that segment.
            get => new global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.ReservationcommentsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Remarks.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/remarks/reservationworkbench/{ReservationResource_Identifier}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Remarks.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/remarks/reservationworkbench/{ReservationResource_Identifier}", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
