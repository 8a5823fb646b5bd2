using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromidentifier {
    /// <summary>
    /// Builds the request URL for the buildfromidentifier endpoint
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildfromidentifierRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.book.session.reservationworkbench.buildfromidentifier.item collection
        /// </summary>
        /// <param name="position">Unique identifier for item</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.Buildfromidentifier.Item.WithIdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromidentifier.Item.WithIdentifierItemRequestBuilder this[string position] { get {
            // Copy the path parameters so this builder's dictionary is never changed; each indexer
            // call gets its own set, and the parent stays reusable for other identifiers.
            var urlTplParams = new Dictionary<string, object>(PathParameters);
            // Add throws if an "Identifier" key already exists in the copied parameters, so a
            // builder reached through another indexer cannot be indexed again. The key must match
            // the {Identifier} placeholder in the child's URL template, or the value is not
            // expanded.
            urlTplParams.Add("Identifier", position);
            // The child builder receives the same request adapter, so requests made through it
            // share the parent's serialization, authentication and HTTP settings.
            return new global::FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromidentifier.Item.WithIdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
        } }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.Buildfromidentifier.BuildfromidentifierRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromidentifierRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/session/reservationworkbench/buildfromidentifier", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Session.Reservationworkbench.Buildfromidentifier.BuildfromidentifierRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BuildfromidentifierRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/session/reservationworkbench/buildfromidentifier", rawUrl) {
        }
    }
}
