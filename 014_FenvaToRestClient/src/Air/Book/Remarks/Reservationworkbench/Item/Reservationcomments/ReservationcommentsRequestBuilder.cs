#pragma warning disable CS0618
using global::System;
using global::System.Threading;
using global::System.Collections.Generic;
using global::Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments;
using FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.Item;
using FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.List;
using FenvaTo.RestClient.Models;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Threading.Tasks;
namespace FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments {
    /// <summary>
    /// Builds and executes requests for operation /air/book/remarks/reservationworkbench/{ReservationResource_Identifier}/reservationcomments
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ReservationcommentsRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The list property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.List.ListRequestBuilder List
        {
            // List shares this builder's PathParameters, so the reservation identifier given
            // earlier still applies to it.
            get => new global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.List.ListRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Gets an item from the TravelPort.RestClient.air.book.remarks.reservationworkbench.item.reservationcomments.item collection
        /// </summary>
        /// <param name="position">Unique Comment Identifier</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.Item.ReservationcommentsItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.Item.ReservationcommentsItemRequestBuilder this[string position]
        {
            // Each access copies PathParameters before adding "id", so the parent builder stays
            // reusable across different comment ids.
            get
            {
                // The copy keeps ReservationResource_Identifier and adds the comment id as a
                // second path value.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws if "id" is already in the copied parameters.
                urlTplParams.Add("id", position);
                return new global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.Item.ReservationcommentsItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.ReservationcommentsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationcommentsRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/remarks/reservationworkbench/{ReservationResource_Identifier}/reservationcomments", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.ReservationcommentsRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ReservationcommentsRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/remarks/reservationworkbench/{ReservationResource_Identifier}/reservationcomments", rawUrl)
        {
        }
        /// <summary>
        /// Creates or Updates ReservationComments while in session for the Retrieved ReservationResource
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReservationCommentResponseWrapper"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        /// <param name="cancellationToken">Cancellation token to use when cancelling requests</param>
        public async Task<global::FenvaTo.RestClient.Models.ReservationCommentResponseWrapper?> PutAsync(global::FenvaTo.RestClient.Models.ReservationComment body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default, CancellationToken cancellationToken = default)
        {
            #nullable restore
            #pragma warning restore CS1591
            // A null body throws before any request is built.
            if(body == null) throw new ArgumentNullException(nameof(body));
            var requestInfo = ToPutRequestInformation(body, requestConfiguration);
            // 503 maps to the comment-specific error type. The other listed codes map to
            // ErrorResponseWrapper.
            var errorMapping = new Dictionary<string, ParsableFactory<IParsable>>
            {
                {"400", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"401", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"402", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"403", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"404", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"500", global::FenvaTo.RestClient.Models.ErrorResponseWrapper.CreateFromDiscriminatorValue},
                {"503", global::FenvaTo.RestClient.Models.ReservationCommentResponseWrapper503Error.CreateFromDiscriminatorValue},
            };
            // A PUT to this collection path both creates and updates comments, and the returned
            // wrapper is the parsed server response.
            return await RequestAdapter.SendAsync<global::FenvaTo.RestClient.Models.ReservationCommentResponseWrapper>(requestInfo, global::FenvaTo.RestClient.Models.ReservationCommentResponseWrapper.CreateFromDiscriminatorValue, errorMapping, cancellationToken).ConfigureAwait(false);
        }
        /// <summary>
        /// Creates or Updates ReservationComments while in session for the Retrieved ReservationResource
        /// </summary>
        /// <returns>A <see cref="RequestInformation"/></returns>
        /// <param name="body">The request body</param>
        /// <param name="requestConfiguration">Configuration for the request such as headers, query parameters, and middleware options.</param>
        public RequestInformation ToPutRequestInformation(global::FenvaTo.RestClient.Models.ReservationComment body, Action<RequestConfiguration<DefaultQueryParameters>>? requestConfiguration = default)
        {
            #nullable restore
            #pragma warning restore CS1591
            // This guard repeats the one in PutAsync for callers who build the request directly.
            if(body == null) throw new ArgumentNullException(nameof(body));
            // The URL is filled from PathParameters, which must hold
            // ReservationResource_Identifier for the template segment.
            var requestInfo = new RequestInformation(Method.PUT, UrlTemplate, PathParameters);
            // Configuration is applied before the default header is added, so a caller's Accept
            // value is kept.
            requestInfo.Configure(requestConfiguration);
            requestInfo.Headers.TryAdd("Accept", "application/json");
            // The comment is serialized as JSON using the adapter's serializer.
            requestInfo.SetContentFromParsable(RequestAdapter, "application/json", body);
            return requestInfo;
        }
        /// <summary>
        /// Returns a request builder with the provided arbitrary URL. Using this method means any other path or query parameters are ignored.
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.ReservationcommentsRequestBuilder"/></returns>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        public global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.ReservationcommentsRequestBuilder WithUrl(string rawUrl)
        {
            #nullable restore
            #pragma warning restore CS1591
            // Only rawUrl is used, so the reservation identifier in PathParameters is not carried
            // over.
            return new global::FenvaTo.RestClient.Air.Book.Remarks.Reservationworkbench.Item.Reservationcomments.ReservationcommentsRequestBuilder(rawUrl, RequestAdapter);
        }
        /// <summary>
        /// Configuration for the request such as headers, query parameters, and middleware options.
        /// </summary>
        [Obsolete("This class is deprecated. Please use the generic RequestConfiguration class generated by the generator.")]
        [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
        public partial class ReservationcommentsRequestBuilderPutRequestConfiguration : RequestConfiguration<DefaultQueryParameters>
        {
        }
    }
}
#pragma warning restore CS0618
