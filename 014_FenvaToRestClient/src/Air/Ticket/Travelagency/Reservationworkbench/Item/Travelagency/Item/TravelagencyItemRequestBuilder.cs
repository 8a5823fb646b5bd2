#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteaddress;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletecorporatecode;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletetelephone;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateaddress;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatecorporatecode;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateemail;
using global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatetelephone;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item {
    /// <summary>
    /// Builds and executes requests for operations under \air\ticket\travelagency\reservationworkbench\{ReservationResource_Identifier}\travelagency\{id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelagencyItemRequestBuilder : BaseRequestBuilder {
        /// <summary>
        /// The deleteaddress property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteaddress.DeleteaddressRequestBuilder Deleteaddress { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteaddress.DeleteaddressRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// The deletecorporatecode property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletecorporatecode.DeletecorporatecodeRequestBuilder Deletecorporatecode { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletecorporatecode.DeletecorporatecodeRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// The deleteemail property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.DeleteemailRequestBuilder Deleteemail { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deleteemail.DeleteemailRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// The deletetelephone property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletetelephone.DeletetelephoneRequestBuilder Deletetelephone { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Deletetelephone.DeletetelephoneRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// The updateaddress property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateaddress.UpdateaddressRequestBuilder Updateaddress { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateaddress.UpdateaddressRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// The updatecorporatecode property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatecorporatecode.UpdatecorporatecodeRequestBuilder Updatecorporatecode { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatecorporatecode.UpdatecorporatecodeRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// The updateemail property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateemail.UpdateemailRequestBuilder Updateemail { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updateemail.UpdateemailRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// The updatetelephone property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatetelephone.UpdatetelephoneRequestBuilder Updatetelephone { get => new global::FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Item.Updatetelephone.UpdatetelephoneRequestBuilder(PathParameters, RequestAdapter); }
        /// <summary>
        /// Instantiates a new TravelagencyItemRequestBuilder and sets the default value for path parameters.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TravelagencyItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}", pathParameters) {
        }
        /// <summary>
        /// Instantiates a new TravelagencyItemRequestBuilder and sets the default value for path parameters.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public TravelagencyItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/{id}", rawUrl) {
        }
    }
}
