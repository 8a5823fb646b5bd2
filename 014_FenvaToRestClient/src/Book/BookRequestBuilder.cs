using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Book
{
    /// <summary>
    /// Builds and executes requests for operations under \book
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BookRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The reservationworkbench property
        /// </summary>
        public global::FenvaTo.RestClient.Book.Reservationworkbench.ReservationworkbenchRequestBuilder Reservationworkbench
        {
            // Each access returns a new builder that shares this builder's path parameters;
            // builders keep no state between calls.
            get => new global::FenvaTo.RestClient.Book.Reservationworkbench.ReservationworkbenchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Builds and executes requests for operations under \book
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BookRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/book", pathParameters)
        {
        }
        /// <summary>
        /// Builds and executes requests for operations under \book
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public BookRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/book", rawUrl)
        {
        }
    }
}
