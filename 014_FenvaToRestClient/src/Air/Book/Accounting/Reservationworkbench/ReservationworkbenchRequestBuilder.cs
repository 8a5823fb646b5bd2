#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench {
    /// <summary>
    /// Builds and executes requests for operations under /air/book/accounting/reservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationworkbenchRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the FenvaTo.RestClient.Air.Book.Accounting.reservationworkbench.item collection
        /// </summary>
        /// <param name="position">The Unique identifier for the underlying Reservations</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position]
        {
            get
            {
                // The dictionary is copied so adding the identifier never changes this builder's
                // own parameters, and other items can be indexed from the same builder.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws ArgumentException if ReservationResource_Identifier is already
                // present, for example when this builder was built from parameters that already
                // hold it.
                urlTplParams.Add("ReservationResource_Identifier", position);
                return new global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }

        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting/reservationworkbench", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting/reservationworkbench", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
