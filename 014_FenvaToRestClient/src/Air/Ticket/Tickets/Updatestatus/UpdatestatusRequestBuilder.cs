#pragma warning disable CS0618
using FenvaTo.RestClient.Air.Ticket.Tickets.Updatestatus.Item;
using Microsoft.Kiota.Abstractions;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Air.Ticket.Tickets.Updatestatus {
    /// <summary>
    /// Builds and executes requests for operation /air/ticket/tickets/updatestatus
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class UpdatestatusRequestBuilder : BaseRequestBuilder
    {
        /// <summary>
        /// Gets an item from the FenvaTo.RestClient.air.ticket.tickets.updatestatus.item collection
        /// </summary>
        /// <param name="position">Unique Locator to identify the custURI resource.</param>
        /// <returns>A <see cref="WithIdentifierItemRequestBuilder"/></returns>
        public WithIdentifierItemRequestBuilder this [string position]
        {
            get
            {
                // This copy keeps this builder's parameters untouched, so one updatestatus builder
                // can be indexed for many tickets, each with its own Identifier.
                var urlTplParams = new Dictionary<string, object>(PathParameters);
                // The key must match the {Identifier} placeholder in the item builder's URL
                // template, otherwise that segment stays unfilled. A duplicate key makes Add throw
                // rather than overwrite.
                urlTplParams.Add("Identifier", position);
                return new FenvaTo.RestClient.Air.Ticket.Tickets.Updatestatus.Item.WithIdentifierItemRequestBuilder(urlTplParams, RequestAdapter);
            }
        }
        /// <summary>
        /// Instantiates a new UpdatestatusRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="pathParameters">Path parameters for the request</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UpdatestatusRequestBuilder(Dictionary<string, object> pathParameters, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/tickets/updatestatus", pathParameters)
        {
        }
        /// <summary>
        /// Instantiates a new UpdatestatusRequestBuilder and sets the default values.
        /// </summary>
        /// <param name="rawUrl">The raw URL to use for the request builder.</param>
        /// <param name="requestAdapter">The request adapter to use to execute the requests.</param>
        public UpdatestatusRequestBuilder(string rawUrl, IRequestAdapter requestAdapter) : base(requestAdapter, "{+baseurl}/air/ticket/tickets/updatestatus", rawUrl)
        {
        }
    }
}
#pragma warning restore CS0618
