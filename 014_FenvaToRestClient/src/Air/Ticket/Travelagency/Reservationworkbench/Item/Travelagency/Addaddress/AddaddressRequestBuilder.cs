#pragma warning disable CS0618
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Ticket.Travelagency.Reservationworkbench.Item.Travelagency.Addaddress {
    /// <summary>
    /// Builds and executes requests for operation /air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/addaddress
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AddaddressRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new AddaddressRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AddaddressRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/addaddress", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new AddaddressRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AddaddressRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/travelagency/reservationworkbench/{ReservationResource_Identifier}/travelagency/addaddress", rawUrl)
        {
        }
        /// <summary>
        /// Add an Address to the existing travel agency profile in the Reservation Workbench
        /// </summary>
        /// <param name="body"></param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.Exception">When receiving a 400 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 401 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 402 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 403 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 404 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 500 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 503 status code</exception>
        [Obsolete("")]
        public async Task<TravelAgencyResponse?> PostAsync(TravelAgencyQueryTravelAgencyAddressWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
#pragma warning disable CS0612,CS0618
            if(body == null) throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0612,CS0618
            var requestInfo = ToPostRequestInformation(body, requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.TravelAgencyResponse503Error.CreateFromDiscriminatorValue},
            };
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.TravelAgencyResponse>(requestInfo, global::FenvaTo.RestClient.Models.TravelAgencyResponse.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Add an Address to the existing travel agency profile in the Reservation Workbench
        /// </summary>
        /// <param name="body"></param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.Exception">When receiving a 400 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 401 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 402 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 403 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 404 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 500 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 503 status code</exception>
        [Obsolete("")]
        public RequestInformation ToPostRequestInformation(TravelAgencyQueryTravelAgencyAddressWrapper body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
#pragma warning disable CS0612,CS0618
            if(body == null) throw new ArgumentNullException(nameof(body));
#pragma warning restore CS0612,CS0618
            var requestInfo = new RequestInformation(Method.POST, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <returns>A <see cref="AddaddressRequestBuilder"/></returns>
        [Obsolete("")]
        public AddaddressRequestBuilder WithUrl(string rawUrl)
        {
            return new AddaddressRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class AddaddressRequestBuilderPostRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
