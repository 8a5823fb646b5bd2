using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;

using System.Collections.Generic;
using FenvaTo.RestClient.Air.Receipt.Reservations.Item;
namespace FenvaTo.RestClient.Air.Receipt.Reservations
{
    /// <summary>
    /// Builds the Reservation Resource used in retrieving the receipt using the reservation reference.\n              The ReservationResource_Identifier represents either the ***associationKeys*** from a ***priced offer***, or ***reservationLocatorCode*** (or ***supplierLocatorCode*** if supplier order status is required).\n\nNote: A choice of requesting either the independent \"air/receipt\" branch or the \"air/results/pricing/{resultsPricingLookupReference}\" branch (and/or the \"air/fare/booking/{fareBookingIdentifier}\" branch) is user-specific.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the FenvaTo.RestClient.air.receipt.reservations.item collection
        /// </summary>
        /// <param name="position">The reservation resource identifier.</param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position]
        {
            // Each lookup returns a fresh item builder, so asking for several identifiers gives
            // independent builders that can be used side by side.
            get
            {
                // The parameters are copied first so that adding the identifier leaves this
                // builder's dictionary untouched; without the copy, a second lookup would hit a
                // duplicate key.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws ArgumentException if the copied parameters already hold
                // ReservationResource_Identifier. The value fills that placeholder in the item
                // template, so "ABC123" yields {+baseurl}/air/receipt/reservations/ABC123.
                urlTplParams.Add("ReservationResource_Identifier", position);
                return new global::FenvaTo.RestClient.Air.Receipt.Reservations.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="ReservationsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt/reservations", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="ReservationsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/receipt/reservations", rawUrl)
        {
        }
    }
}
