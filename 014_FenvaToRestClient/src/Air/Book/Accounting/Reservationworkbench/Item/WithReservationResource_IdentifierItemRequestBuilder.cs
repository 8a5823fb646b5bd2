#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item {
    /// <summary>
    /// Builds and executes requests for operations under /air/book/accounting/reservationworkbench/{ReservationResource-Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithReservationResource_IdentifierItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The Accountings property</summary>
        public global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.AccountingsRequestBuilder Accountings
        {
            // The child builder reuses these parameters unchanged, so
            // ReservationResource_Identifier set by the parent indexer reaches the accountings
            // URL.
            get => new global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.AccountingsRequestBuilder(PathParameters, RequestAdapter);
        }

        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting/reservationworkbench/{ReservationResource_Identifier}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting/reservationworkbench/{ReservationResource_Identifier}", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
