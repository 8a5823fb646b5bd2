/*
 * Settings for logging HTTP calls: no connection string, traces under "HttpTrace", requests saved
 * as .txt and responses as .html.
 */
using System.Collections.Generic;
using WebLogBase;

namespace LoggedHttp
{
    public class LocalHttpLogSettings : IWebLogBaseSettings
    {
        public string ConnectionString => null;

        public string LogBasePath { get; set; } = "HttpTrace";

        public string DefaultRequestFileExtension { get; } = ".txt";

        public string DefaultResponseFileExtension { get; } = ".html";

        /// <summary>
        /// Header names listed here are treated as sensitive by the logging code.
        /// </summary>
        public IReadOnlyCollection<string> SensitiveHeaders { get; set; } = ["Authorization", "X-Api-Key", "Cookie", "Bearer"];
    }
}
