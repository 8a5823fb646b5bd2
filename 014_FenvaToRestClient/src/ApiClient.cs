/*
 * Acts as the root of the fluent request chain. The constructor registers JSON, text and form
 * serializers and deserializers, plus a multipart serializer. It then supplies a default base URL
 * if the adapter has none and stores that URL as the "baseurl" path parameter. Each navigation
 * property passes this client's path parameters and adapter to a new child builder whose URL
 * template starts with {+baseurl}, so requests resolve against the URL settled in the constructor.
 */
using System.Collections.Generic;
using FenvaTo.RestClient.Air;
using FenvaTo.RestClient.Book;
using FenvaTo.RestClient.Documents;
using FenvaTo.RestClient.Eligibility;
using FenvaTo.RestClient.Exchangesearch;
using FenvaTo.RestClient.Pricequote;
namespace FenvaTo.RestClient
{
    /// <summary>
    /// The main entry point of the SDK, exposes the configuration and the fluent API.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class ApiClient : global::Microsoft.Kiota.Abstractions.BaseRequestBuilder
    {
        /// <summary>The air property</summary>
        public global::FenvaTo.RestClient.Air.AirRequestBuilder Air
        {
            // A fresh builder is created on every access, so chained calls such as Air, Book or
            // Pricequote never share builder state between uses.
            get => new global::FenvaTo.RestClient.Air.AirRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The book property</summary>
        public global::FenvaTo.RestClient.Book.BookRequestBuilder Book
        {
            get => new global::FenvaTo.RestClient.Book.BookRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The documents property</summary>
        public global::FenvaTo.RestClient.Documents.DocumentsRequestBuilder Documents
        {
            get => new global::FenvaTo.RestClient.Documents.DocumentsRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The eligibility property</summary>
        public global::FenvaTo.RestClient.Eligibility.EligibilityRequestBuilder Eligibility
        {
            get => new global::FenvaTo.RestClient.Eligibility.EligibilityRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The exchangesearch property</summary>
        public global::FenvaTo.RestClient.Exchangesearch.ExchangesearchRequestBuilder Exchangesearch
        {
            get => new global::FenvaTo.RestClient.Exchangesearch.ExchangesearchRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>The pricequote property</summary>
        public global::FenvaTo.RestClient.Pricequote.PricequoteRequestBuilder Pricequote
        {
            get => new global::FenvaTo.RestClient.Pricequote.PricequoteRequestBuilder(PathParameters, RequestAdapter);
        }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.ApiClient"/> and sets the default values.
        /// </summary>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public ApiClient(global::Microsoft.Kiota.Abstractions.IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}", new Dictionary<string, object>())
        {
            // Factories are registered through Kiota's ApiClientBuilder, which keys them by
            // content type; constructing another client registers them again.
            global::Microsoft.Kiota.Abstractions.ApiClientBuilder.RegisterDefaultSerializer<global::Microsoft.Kiota.Serialization.Json.JsonSerializationWriterFactory>();
            global::Microsoft.Kiota.Abstractions.ApiClientBuilder.RegisterDefaultSerializer<global::Microsoft.Kiota.Serialization.Text.TextSerializationWriterFactory>();
            global::Microsoft.Kiota.Abstractions.ApiClientBuilder.RegisterDefaultSerializer<global::Microsoft.Kiota.Serialization.Form.FormSerializationWriterFactory>();
            global::Microsoft.Kiota.Abstractions.ApiClientBuilder.RegisterDefaultSerializer<global::Microsoft.Kiota.Serialization.Multipart.MultipartSerializationWriterFactory>();
            // Only JSON, text and form responses get parse node factories here; multipart is
            // registered above for writing request bodies only.
            global::Microsoft.Kiota.Abstractions.ApiClientBuilder.RegisterDefaultDeserializer<global::Microsoft.Kiota.Serialization.Json.JsonParseNodeFactory>();
            global::Microsoft.Kiota.Abstractions.ApiClientBuilder.RegisterDefaultDeserializer<global::Microsoft.Kiota.Serialization.Text.TextParseNodeFactory>();
            global::Microsoft.Kiota.Abstractions.ApiClientBuilder.RegisterDefaultDeserializer<global::Microsoft.Kiota.Serialization.Form.FormParseNodeFactory>();
            // A null or empty adapter BaseUrl is replaced, while a caller-set value is kept as is.
            if(string.IsNullOrEmpty(RequestAdapter.BaseUrl))
            {
                // The adapter itself is changed, so later requests through it use this default.
                RequestAdapter.BaseUrl = "https://virtserver.swaggerhub.com/FenvatoAPI/TPAirExchangeAncillaries/11.32.3";
            }
            // TryAdd leaves any existing "baseurl" entry untouched. The value fills the {+baseurl}
            // prefix, and the + operator keeps the slashes in the URL unescaped.
            PathParameters.TryAdd("baseurl", RequestAdapter.BaseUrl);
        }
    }
}
