using System;
using System.Net.Http;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace WebLogBase
{
    /// <summary>
    /// Defines web logger cycle methods.
    /// </summary>
    public interface IWebLogger: IDisposable
    {
        /// <summary>
        /// Prepares the internal variables for logging if succeeded. Returns <see langword="false"/> otherwise.
        /// </summary>
        Task<bool> InitAsync();

        /// <summary>
        /// Deterministic direct log save method.
        /// </summary>
        Task BeforeRequestAsync(IWebLoggingItem logItem, HttpRequestMessage request, string requestContent);

        /// <summary>
        /// Deterministic direct log save method.
        /// </summary>
        Task BeforeRequestAsync(IWebLoggingItem logItem, Message request, string requestContent);

        /// <summary>
        /// Should be called after receiving a response from an external service.
        /// </summary>
        Task ResponseReceivedAsync(IWebLoggingItem logItem, HttpResponseMessage response, string responseContent);

        /// <summary>
        /// Should be called after receiving a response from an external service.
        /// </summary>
        Task ResponseReceivedAsync(IWebLoggingItem logItem, Message response, string responseContent);

        /// <summary>
        /// Should be called after the logging process has been completed.
        /// </summary>
        Task ProcessedAsync(IWebLoggingItem logItem);

        /// <summary>
        /// Should be called if an error has occurred in the logging process.
        /// </summary>
        Task ErrorAsync(IWebLoggingItem logItem);

        /// <summary>
        /// Gets or sets the value determining whether the logging should occur.
        /// </summary>
        bool Enabled { get; set; }
    }
}
