#pragma warning disable CS0618
using global::System;
using global::System.Collections.Generic;
using FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench;
using FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item;
using Microsoft.Kiota.Abstractions;
namespace FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench {
    /// <summary>
    /// Builds and executes requests for operation /air/book/remarks/reservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ReservationworkbenchRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.book.remarks.reservationworkbench.item collection
        /// </summary>
        /// <param name="position">Unique ReservationResource Identifier</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Remarks.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position]
        {
            // The indexer copies PathParameters, so adding the identifier leaves this builder's
            // own dictionary unchanged.
            get
            {
                // Copying keeps sibling lookups such as ["A"] and ["B"] from writing into one
                // shared dictionary.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws if the key is already present in the copied parameters. The key name
                // must match the placeholder in the item builder's URL template.
                urlTplParams.Add("ReservationResource_Identifier", position);
                // The item builder gets its own dictionary, which holds the identifier alongside
                // the inherited path values.
                return new global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Remarks.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/remarks/reservationworkbench", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Remarks.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/remarks/reservationworkbench", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
