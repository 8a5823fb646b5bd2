using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;

using System.Collections.Generic;
using FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts;
namespace FenvaTo.RestClient.Air.Receipt.Reservations.Item
{
    /// <summary>
    /// Builds and executes requests for operations under \air\receipt\reservations\{ReservationResource_Identifier}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithReservationResource_IdentifierItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The receipts property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder Receipts
        {
            // The identifier set by the indexer travels on in PathParameters, which is what lets
            // the receipts template fill its path segment. Only query parameters (OfferIdentifier,
            // ReceiptType, agencySettlementNotReportedInd) are added at that level. A new builder
            // is made on each read.
            get => new global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.Receipts.ReceiptsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt/reservations/{ReservationResource_Identifier}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt/reservations/{ReservationResource_Identifier}", rawUrl)
        {
        }
    }
}
