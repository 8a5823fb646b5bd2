using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item.Offers {
    /// <summary>
    /// Builds and executes requests for operations under \Air\Reprice\reservationworkbench\{ReservationResource_Identifier}\offers
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class OffersRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The buildfromcatalogofferings property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder Buildfromcatalogofferings
        {
            // A new builder is returned on each read. The reservation identifier arrives through
            // PathParameters, so this property can only point at a stored reservation when it is
            // reached by way of the reservation indexer.
            get => new global::FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item.Offers.Buildfromcatalogofferings.BuildfromcatalogofferingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The buildfromoffer property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item.Offers.Buildfromoffer.BuildfromofferRequestBuilder Buildfromoffer
        {
            // This property is a sibling of Buildfromcatalogofferings and shares the same path
            // parameters and adapter. The two differ only in the child builder type they return,
            // and each access creates a fresh instance.
            get => new global::FenvaTo.RestClient.Air.Reprice.Reservationworkbench.Item.Offers.Buildfromoffer.BuildfromofferRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new OffersRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OffersRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/reprice/reservationworkbench/{ReservationResource_Identifier}/offers", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new OffersRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public OffersRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/reprice/reservationworkbench/{ReservationResource_Identifier}/offers", rawUrl)
        {
        }
    }
}
