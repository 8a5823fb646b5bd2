using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace WebLogBase
{
    /// <summary>
    /// Stored web log data.
    /// </summary>
    public interface IWebLogStoredData : IWebLogData
    {
        /// <summary>
        /// Gets the reference to this data in the web log storage.
        /// </summary>
        string FullKey { get; }

        /// <summary>
        /// Gets or sets web service host address.
        /// </summary>
        string Host { get; set; }

        /// <summary>
        /// Gets a value indicating whether a request was stored.
        /// </summary>
        bool HasRequest { get; }

        /// <summary>
        /// Gets a value indicating whether a response was stored.
        /// </summary>
        bool HasResponse { get; }

        /// <summary>
        /// Gets a value indicating whether the web logs are stored in archive or in files.
        /// </summary>
        bool IsArchived { get; }

        /// <summary>
        /// Gets the cache valid date for archives being restored or the access time for files. 
        /// </summary>
        DateTime? ShelfDate { get; }

        /// <summary>
        /// Gets the string representation of request headers.
        /// </summary>
        string RequestHeaders { get; }

        /// <summary>
        /// Gets the string representation of response headers.
        /// </summary>
        string ResponseHeaders { get; }

        /// <summary>
        /// Gets the request body file extension.
        /// </summary>
        string RequestExt { get; }

        /// <summary>
        /// Gets the response body file extension.
        /// </summary>
        string ResponseExt { get; }

        /// <summary>
        /// Gets or sets arbitrary data values.
        /// </summary>
        Dictionary<string, List<KeyValuePair<string, string>>> OptionalValues { get; set; }

        /// <summary>
        /// Gets request body.
        /// </summary>
        [Obsolete("Use async version of method.")]
        string GetRequestAsString();

        /// <summary>
        /// Gets request body.
        /// </summary>
        Task<string> GetRequestAsStringAsync(CancellationToken ct);

        /// <summary>
        /// Gets response body.
        /// </summary>
        [Obsolete("Use async version of method.")]
        string GetResponseAsString();

        /// <summary>
        /// Gets response body.
        /// </summary>
        Task<string> GetResponseAsStringAsync(CancellationToken ct);
    }
}
