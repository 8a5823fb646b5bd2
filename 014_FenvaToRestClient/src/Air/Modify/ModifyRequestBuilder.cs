using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Modify {
    /// <summary>
    /// Builds and executes requests for operations under \air\modify
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ModifyRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The reservations property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Modify.Reservations.ReservationsRequestBuilder Reservations
        {
            // A new builder is created on each access; it receives the same path parameters
            // dictionary, so appending segments must copy it, not mutate it.
            get => new global::FenvaTo.RestClient.Air.Modify.Reservations.ReservationsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Modify.ModifyRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ModifyRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/modify", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Modify.ModifyRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ModifyRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/modify", rawUrl)
        {
        }
    }
}
