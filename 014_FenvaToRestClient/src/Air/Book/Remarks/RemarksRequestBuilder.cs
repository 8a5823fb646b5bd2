#pragma warning disable CS0618
using global::System;
using global::System.Collections.Generic;
using FenvaTo.RestClient.Air.Book.Remarks;
using Microsoft.Kiota.Abstractions;
namespace FenvaTo.RestClient.Air.Book.Remarks {
    /// <summary>
    /// Builds and executes requests for operation /air/book/remarks
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class RemarksRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The reservationworkbench property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.ReservationworkbenchRequestBuilder Reservationworkbench
        {
            // Every get creates a new builder that shares this builder's PathParameters dictionary
            // and adapter. There is no caching.
            get => new global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.ReservationworkbenchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Remarks.RemarksRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RemarksRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/remarks", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Remarks.RemarksRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public RemarksRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/remarks", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
