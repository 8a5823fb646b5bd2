using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.Item;
namespace FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench {
    /// <summary>
    /// Builds and executes requests for operations under \air\paymentoffer\reservationworkbench
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationworkbenchRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.paymentoffer.reservationworkbench.item collection
        /// </summary>
        /// <param name="position">The resource ID of the reservation or workbench for which surcharges are to be calculated.</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Paymentoffer.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder"/></returns>
        public FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder this[string position] {
            get {
                // The parameters are copied into a new dictionary so that adding the identifier
                // does not change this builder's own PathParameters, and sibling items built from
                // this builder do not share the key.
                Dictionary<string, object> urlTplParams = new(PathParameters);
                // Add throws if the key already exists in the copied dictionary. The identifier
                // string fills the {ReservationResource_Identifier} segment of the child URL
                // template.
                urlTplParams.Add("ReservationResource_Identifier", position);
                return new global::FenvaTo.RestClient.Air.Paymentoffer.Reservationworkbench.Item.WithReservationResource_IdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url or the Url template parameters for the request.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/paymentoffer/reservationworkbench", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new ReservationworkbenchRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationworkbenchRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/paymentoffer/reservationworkbench", rawUrl) {
        }
    }
}
