#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Accounting {
    /// <summary>
    /// Builds and executes requests for operations under /air/book/accounting
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AccountingRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The Reservationworkbench property</summary>
        public global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.ReservationworkbenchRequestBuilder Reservationworkbench
        {
            // Each access builds a new child builder over the same PathParameters, so nothing is
            // cached and the child sees the parameters this builder holds.
            get => new global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.ReservationworkbenchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.AccountingRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccountingRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.AccountingRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccountingRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
