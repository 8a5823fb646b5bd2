using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;

using System.Collections.Generic;
using FenvaTo.RestClient.Air.Receipt.Reservations;
namespace FenvaTo.RestClient.Air.Receipt
{
    /// <summary>
    /// Builds the Air Receipt Resource using the reservation reference.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReceiptRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The reservations property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Receipt.Reservations.ReservationsRequestBuilder Reservations
        {
            // A new builder is made on every read, and it is handed this builder's own
            // PathParameters rather than a copy. The reservations template only adds a path
            // segment, so the base URL carries through unchanged and the caller needs nothing
            // extra before it picks a reservation by identifier.
            get => new global::FenvaTo.RestClient.Air.Receipt.Reservations.ReservationsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="ReceiptRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReceiptRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="ReceiptRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReceiptRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt", rawUrl)
        {
        }
    }
}
