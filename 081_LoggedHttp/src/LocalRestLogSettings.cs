/*
 * Settings for logging REST calls: no connection string, traces under "RestTrace", and both
 * requests and responses saved as .json.
 */
using System.Collections.Generic;
using WebLogBase;

namespace LoggedHttp
{
    public class LocalRestLogSettings : IWebLogBaseSettings
    {
        public string ConnectionString => null;

        public string LogBasePath { get; set; } = "RestTrace";

        public string DefaultRequestFileExtension { get; } = ".json";

        public string DefaultResponseFileExtension { get; } = ".json";

        /// <summary>
        /// The same sensitive header list as LocalHttpLogSettings, so changing one does not change
        /// the other.
        /// </summary>
        public IReadOnlyCollection<string> SensitiveHeaders { get; set; } = ["Authorization", "X-Api-Key", "Cookie", "Bearer"];
    }
}
