using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Documents.Documentlist
{
    /// <summary>
    /// Builds and executes requests for operations under \documents\documentlist
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentlistRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the .documents.documentlist.item collection
        /// </summary>
        /// <param name="position">The identifier of the document list item to show</param>
        /// <returns>A <see cref="TravelPort.RestClient.Documents.Documentlist.Item.WithIdentifierItemRequestBuilder"/></returns>
        public global::FenvaTo.RestClient.Documents.Documentlist.Item.WithIdentifierItemRequestBuilder this[string position]
        {
            get
            {
                // The parent's parameters are copied so that each indexed child gets its own
                // dictionary and the parent builder is left unchanged.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // Add throws if "identifier" is already present, which happens when the parent was
                // itself built with that key.
                urlTplParams.Add("identifier", position);
                // The key must match the {identifier} placeholder in the child template, or the
                // segment is left unexpanded.
                return new global::FenvaTo.RestClient.Documents.Documentlist.Item.WithIdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Builds and executes requests for operations under \documents\documentlist
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DocumentlistRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/documents/documentlist", pathParameters)
        {
        }
        /// <summary>
        /// Builds and executes requests for operations under \documents\documentlist
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public DocumentlistRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/documents/documentlist", rawUrl)
        {
        }
    }
}
