#nullable enable
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using FenvaTo.RestClient.Air.Book.Documentoverride.Reservation;
namespace FenvaTo.RestClient.Air.Book.Documentoverride
{
    /// <summary>
    /// Builds the request URL for the {documentoverride} API endpoints.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentoverrideRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Provides operations to manage the Reservation property.
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.ReservationRequestBuilder Reservation
        {
            // The new builder gets this builder's path parameters, which at this level hold no
            // reservation identifier; the indexer on the Reservation builder adds it.
            get => new global::FenvaTo.RestClient.Air.Book.Documentoverride.Reservation.ReservationRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Documentoverride.DocumentoverrideRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DocumentoverrideRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/documentoverride", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Documentoverride.DocumentoverrideRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DocumentoverrideRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/documentoverride", rawUrl)
        {
        }
    }
}
