using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Book.Reservationworkbench
{
    /// <summary>
    /// Builds and executes requests for operations under \book\reservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationworkbenchRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the .book.reservationworkbench.item collection
        /// </summary>
        /// <param name="position">Enter the object reference token which is returned in the ReservationWorkbenchReply</param>
        /// <returns>A <see cref="TravelPort.RestClient.Book.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Book.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position]
        {
            get
            {
                // The copy keeps sibling item builders from sharing one dictionary.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key is case-sensitive and must match the {ReservationResource_Identifier}
                // placeholder in every descendant template.
                urlTplParams.Add("ReservationResource_Identifier", position);
                // The value is the reference token from the reservation workbench reply; it is
                // passed through without any checks.
                return new global::FenvaTo.RestClient.Book.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Builds and executes requests for operations under \book\reservationworkbench
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/book/reservationworkbench", pathParameters)
        {
        }
        /// <summary>
        /// Builds and executes requests for operations under \book\reservationworkbench
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/book/reservationworkbench", rawUrl)
        {
        }
    }
}
