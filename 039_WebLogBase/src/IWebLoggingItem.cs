using System.Collections.Generic;

namespace WebLogBase
{
    /// <summary>
    /// Web log data bundle.
    /// </summary>
    public interface IWebLoggingItem: IWebLogData
    {
        /// <summary>
        /// Interchange box for IWebLogger and IWebLoadger implementations.
        /// </summary>
        Dictionary<string, object> LoggersBucket { get; }

        /// <summary>
        /// Gets or sets arbitrary data values.
        /// </summary>
        Dictionary<string, List<KeyValuePair<string, string>>> OptionalValues { get; set; }
    }
}
