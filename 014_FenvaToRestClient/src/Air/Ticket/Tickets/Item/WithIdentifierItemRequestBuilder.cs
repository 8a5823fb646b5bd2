#pragma warning disable CS0618
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Ticket.Tickets.Item {
    /// <summary>
    /// Builds and executes requests for operation /air/ticket/tickets/{Identifier}{?detailViewInd*}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class WithIdentifierItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Instantiates a new WithIdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/tickets/{Identifier}{?detailViewInd*}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new WithIdentifierItemRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public WithIdentifierItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/tickets/{Identifier}{?detailViewInd*}", rawUrl)
        {
        }
        /// <summary>
        /// This transaction retrieves ticket details from a given eTicketNumber.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        /// <exception cref="global::System.Exception">When receiving a 400 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 401 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 402 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 403 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 404 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 500 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 503 status code</exception>
        public async Task<TicketListResponseWrapper?> GetAsync(Action<RequestConfiguration<WithIdentifierItemRequestBuilderGetQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            var requestInfo = ToGetRequestInformation(requestConfiguration);
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.TicketListResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            return await this.RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.TicketListResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.TicketListResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// This transaction retrieves ticket details from a given eTicketNumber.
        /// </summary>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <exception cref="global::System.Exception">When receiving a 400 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 401 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 402 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 403 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 404 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 500 status code</exception>
        /// <exception cref="global::System.Exception">When receiving a 503 status code</exception>
        public RequestInformation ToGetRequestInformation(Action<RequestConfiguration<WithIdentifierItemRequestBuilderGetQueryParameters>>? requestConfiguration = default)
        {
            var requestInfo = new RequestInformation(Method.GET, UrlTemplate, PathParameters);
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            return requestInfo;
        }
        /// <returns>A <see cref="WithIdentifierItemRequestBuilder"/></returns>
        public WithIdentifierItemRequestBuilder WithUrl(string rawUrl)
        {
            return new WithIdentifierItemRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// This transaction retrieves ticket details from a given eTicketNumber.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class WithIdentifierItemRequestBuilderGetQueryParameters 
        {
            /// <summary>If true, eticket details will return in the response otherwise only be a summary of the eticket.</summary>
            [QueryParameter("detailViewInd")]
            public bool? DetailViewInd { get; set; }
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class WithIdentifierItemRequestBuilderGetRequestConfiguration : RequestConfiguration<WithIdentifierItemRequestBuilderGetQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
