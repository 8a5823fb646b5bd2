using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Air
{
    /// <summary>
    /// Builds and executes requests for operations under \air
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AirRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// The ancillaryprice property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ancillaryprice.AncillarypriceRequestBuilder Ancillaryprice
        {
            // Each child builder is created on every access with the shared "{+baseurl}"
            // parameter; caching one would not save any requests.
            get => new global::FenvaTo.RestClient.Air.Ancillaryprice.AncillarypriceRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The ancillaryshop property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ancillaryshop.AncillaryshopRequestBuilder Ancillaryshop
        {
            get => new global::FenvaTo.RestClient.Air.Ancillaryshop.AncillaryshopRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The book property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Book.BookRequestBuilder Book
        {
            // This is the booking builder under the air path and is a different type from the
            // top-level booking builder.
            get => new global::FenvaTo.RestClient.Air.Book.BookRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The catalog property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Catalog.CatalogRequestBuilder Catalog
        {
            get => new global::FenvaTo.RestClient.Air.Catalog.CatalogRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The change property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Change.ChangeRequestBuilder Change
        {
            get => new global::FenvaTo.RestClient.Air.Change.ChangeRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The emds property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Emds.EmdsRequestBuilder Emds
        {
            get => new global::FenvaTo.RestClient.Air.Emds.EmdsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The farerule property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Farerule.FareruleRequestBuilder Farerule
        {
            get => new global::FenvaTo.RestClient.Air.Farerule.FareruleRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The modify property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Modify.ModifyRequestBuilder Modify
        {
            get => new global::FenvaTo.RestClient.Air.Modify.ModifyRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The payment property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Payment.PaymentRequestBuilder Payment
        {
            // Payment and payment offer are separate path segments with separate builders.
            get => new global::FenvaTo.RestClient.Air.Payment.PaymentRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The paymentoffer property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Paymentoffer.PaymentofferRequestBuilder Paymentoffer
        {
            get => new global::FenvaTo.RestClient.Air.Paymentoffer.PaymentofferRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The price property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Price.PriceRequestBuilder Price
        {
            get => new global::FenvaTo.RestClient.Air.Price.PriceRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The queue property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Queue.QueueRequestBuilder Queue
        {
            get => new global::FenvaTo.RestClient.Air.Queue.QueueRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The receipt property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Receipt.ReceiptRequestBuilder Receipt
        {
            get => new global::FenvaTo.RestClient.Air.Receipt.ReceiptRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The reprice property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Reprice.RepriceRequestBuilder Reprice
        {
            // Reprice is its own path segment, separate from price.
            get => new global::FenvaTo.RestClient.Air.Reprice.RepriceRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The search property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Search.SearchRequestBuilder Search
        {
            // All of these children share this builder's dictionary as their path parameters.
            get => new global::FenvaTo.RestClient.Air.Search.SearchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// The ticket property
        /// </summary>
        public global::FenvaTo.RestClient.Air.Ticket.TicketRequestBuilder Ticket
        {
            // Ticket nests further builders and does not send requests itself.
            get => new global::FenvaTo.RestClient.Air.Ticket.TicketRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Builds and executes requests for operations under \air
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AirRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air", pathParameters)
        {
        }
        /// <summary>
        /// Builds and executes requests for operations under \air
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public AirRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air", rawUrl)
        {
        }
    }
}
