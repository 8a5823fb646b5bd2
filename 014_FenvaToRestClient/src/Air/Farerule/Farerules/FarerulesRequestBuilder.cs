using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Farerule.Farerules {
    /// <summary>
    /// Builds and executes requests for operations under \air\farerule\farerules
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class FarerulesRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The fromcatalogofferings property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogofferings.FromcatalogofferingsRequestBuilder Fromcatalogofferings
        {
            // All six child builders share this builder's path parameters, since none of the fare
            // rule branches adds a path variable at this level.
            get => new global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogofferings.FromcatalogofferingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The fromcatalogproductofferings property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogproductofferings.FromcatalogproductofferingsRequestBuilder Fromcatalogproductofferings
        {
            // The child builder extends the path under farerules using the same base URL
            // parameter.
            get => new global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromcatalogproductofferings.FromcatalogproductofferingsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The fromfaredisplay property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromfaredisplay.FromfaredisplayRequestBuilder Fromfaredisplay
        {
            // Returns a builder for the fare display branch; nothing is sent until a method on it
            // is called.
            get => new global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromfaredisplay.FromfaredisplayRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The fromoffer property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromoffer.FromofferRequestBuilder Fromoffer
        {
            // Returns a builder for the offer branch; the PathParameters dictionary is passed
            // through without being copied.
            get => new global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromoffer.FromofferRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The fromreservation property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromreservation.FromreservationRequestBuilder Fromreservation
        {
            // Returns a builder for the reservation branch; the base URL value comes from the
            // inherited path parameters.
            get => new global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromreservation.FromreservationRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The fromreservationworkbench property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromreservationworkbench.FromreservationworkbenchRequestBuilder Fromreservationworkbench
        {
            // The workbench branch is separate from the reservation branch above and resolves to
            // its own path segment.
            get => new global::FenvaTo.RestClient.Air.Farerule.Farerules.Fromreservationworkbench.FromreservationworkbenchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Farerule.Farerules.FarerulesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FarerulesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/farerule/farerules", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Farerule.Farerules.FarerulesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public FarerulesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/farerule/farerules", rawUrl)
        {
        }
    }
}
