#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item {
    /// <summary>
    /// Builds and executes requests for operations under /air/book/accounting/reservationworkbench/{ReservationResource-Identifier}/accountings/{id}
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AccountingsItemRequestBuilder : BaseRequestBuilder
    {
        /// <summary>The Namevaluepairs property</summary>
        public global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.Namevaluepairs.NamevaluepairsRequestBuilder Namevaluepairs
        {
            // The namevaluepairs builder takes both ReservationResource_Identifier and id from
            // these parameters, so this item must come from the accountings indexer.
            get => new global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.Namevaluepairs.NamevaluepairsRequestBuilder(PathParameters, RequestAdapter);
        }

        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.AccountingsItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="pathParameters">The raw url decoder parameters.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccountingsItemRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting/reservationworkbench/{ReservationResource_Identifier}/accountings/{id}", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Air.Book.Accounting.Reservationworkbench.Item.Accountings.Item.AccountingsItemRequestBuilder"/> and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AccountingsItemRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/book/accounting/reservationworkbench/{ReservationResource_Identifier}/accountings/{id}", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
