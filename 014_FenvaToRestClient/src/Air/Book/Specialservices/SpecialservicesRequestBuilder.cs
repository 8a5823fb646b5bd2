using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Specialservices {
    /// <summary>
    /// Builds and executes requests for operations under \air\book\specialservices
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class SpecialservicesRequestBuilder : BaseRequestBuilder
    #pragma warning restore CS1591
    {
        /// <summary>
        /// The reservationworkbench property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.ReservationworkbenchRequestBuilder Reservationworkbench { get =>
            new global::FenvaTo.RestClient.Air.Book.Specialservices.Reservationworkbench.ReservationworkbenchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.SpecialservicesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the url template parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.SpecialservicesRequestBuilder"/></returns>
        public SpecialservicesRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.SpecialservicesRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Specialservices.SpecialservicesRequestBuilder"/></returns>
        public SpecialservicesRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/specialservices", rawUrl)
        {
        }
    }
}
