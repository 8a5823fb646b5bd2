using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item;
using IO = System.IO;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\airoffer\reservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationworkbenchRequestBuilder : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder {
        /// <summary>
        /// The ReservationResource_ instance
        /// </summary>
        /// <param name="position">File ID Number or Consumer ID number in Payment API,  to return unique reservation or offer.
        /// </param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position] { get {
            // The parent's path parameters are copied into a new dictionary so that adding the
            // identifier never changes this builder's own map, and sibling item builders stay
            // independent of each other.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // Dictionary.Add throws ArgumentException if "ReservationResource_Identifier" is
            // already present, for example when the parent dictionary was itself built from an
            // item builder's parameters. The key must match the placeholder name in the item URL
            // template exactly, or the identifier is not substituted into the path.
            urlTplParams.Add("ReservationResource_Identifier", position);
            // A new item builder is created on every indexer access; it shares only the request
            // adapter with this builder.
            return new global::FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Airoffer.Reservationworkbench.ReservationworkbenchRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(string rawUrl, global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/airoffer/reservationworkbench", rawUrl) {
        }
    }
}
#pragma warning restore CS0618
