using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Modify.Reservations {
    /// <summary>
    /// Builds and executes requests for operations under \air\modify\reservations
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ReservationsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.modify.reservations.item collection
        /// </summary>
        /// <param name="position">Unique identifier of the item</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Modify.Reservations.Item.WithIdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Modify.Reservations.Item.WithIdentifierItemRequestBuilder this[string position]
        {
            get
            {
                // Copied so that adding Identifier does not change this builder's own
                // PathParameters, which are shared with its parent.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Dictionary.Add throws if Identifier is already present, for example when the
                // parent parameters were built to include it.
                urlTplParams.Add("Identifier", position);
                // The child template adds the Identifier segment and the optional query parameters
                // for commit.
                return new global::FenvaTo.RestClient.Air.Modify.Reservations.Item.WithIdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Modify.Reservations.ReservationsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/modify/reservations", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Modify.Reservations.ReservationsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/modify/reservations", rawUrl)
        {
        }
    }
}
