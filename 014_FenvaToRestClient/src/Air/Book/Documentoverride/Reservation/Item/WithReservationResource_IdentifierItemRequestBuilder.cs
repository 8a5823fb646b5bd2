#nullable enable
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides;
namespace FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item
{
    /// <summary>
    /// Builds the request URL for the {documentoverride/Reservation/{ReservationResource_Identifier}} endpoints.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithReservationResource_IdentifierItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Provides operations to manage the documentoverrides property.
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.DocumentoverridesRequestBuilder Documentoverrides
        {
            // The child builder inherits the path parameters that include
            // ReservationResource_Identifier, which its template needs to fill the reservation
            // segment.
            get => new global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.Documentoverrides.DocumentoverridesRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/documentoverride/Reservation/{ReservationResource_Identifier}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.Item.WithReservationResource_IdentifierItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithReservationResource_IdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/documentoverride/Reservation/{ReservationResource_Identifier}", rawUrl)
        {
        }
    }
}
