#nullable enable
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item;
namespace FenvaTo.RestClient.Air.Book.Documentoverride.Reservation
{
    /// <summary>
    /// Builds the request URL for the {documentoverride/Reservation} endpoints.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the FenvaTo.RestClient.air.book.documentoverride.Reservation.item collection
        /// </summary>
        /// <param name="position">Unique identifier for a ReservationResource </param>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position]
        {
            get
            {
                // A copy is made so that adding the identifier does not change this builder's own
                // parameters, and so one Reservation builder can be indexed by several
                // identifiers.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws ArgumentException if the key is already present, so a parameter
                // dictionary that already holds ReservationResource_Identifier cannot be indexed
                // again. The value is put into the URL template as given, so an empty string
                // leaves that path segment blank.
                urlTplParams.Add("ReservationResource_Identifier", position);
                return new global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.ReservationRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/documentoverride/Reservation", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.ReservationRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/documentoverride/Reservation", rawUrl)
        {
        }
    }
}
