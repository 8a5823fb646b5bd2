/*
 * Supplies client settings for a local Manticore server, plus helpers that list its tables and
 * check whether it can be used. GetClientConfiguration builds a new configuration pointing at the
 * HTTP endpoint on each call, and each helper creates its own API instance from it.
 * GetAllTableNamesAsync sends SHOW TABLES as raw SQL and collects the non-blank Table column from
 * every result set. If the API throws an ApiException, it returns whatever it had gathered,
 * possibly nothing. IsManticoreReadyAsync combines a settings flag and a global error check with a
 * reachability probe that sends GET to the root path.
 */
using ManticoreSearch.Client;
using Serilog;

namespace EVDEFEN.Search.Http
{
    using Configuration = ManticoreSearch.Client.Configuration;
    internal class CommonImpl : ICommonImpl
    {
        private readonly Serilog.ILogger _logger = Log.ForContext<CommonImpl>();

        /// <summary>
        /// This targets port 9306, which is separate from the HTTP base path on port 9308 that
        /// GetClientConfiguration returns.
        /// </summary>
        public string ConnectionString { get; set; } = "Server=127.0.0.1;Port=9306;Allow Batch=True";

        // Configuration for the Manticore API
        public Configuration GetClientConfiguration()
        {
            Configuration config = new Configuration
            {
                BasePath = "http://127.0.0.1:9308"
            };
            return config;
        }

        /// <summary>
        /// Shape of the JSON returned by GET on the server root. IsManticoreRunningAsync
        /// deserializes into it, but only whether the call succeeds matters.
        /// </summary>
        internal class VersionResponse
        {
            public string cluster_name;
            public string cluster_uuid;
            public string name;

            public class Version
            {
                public string build_date;
                public string build_flavor;
                public string build_hash;
                public bool? build_snapshot;
                public string build_type;
                public string lucene_version;
                public string minimum_index_compatibility_version;
                public string minimum_wire_compatibility_version;
                public string number;
            }

            public Version version;
            public string tagline;
        }

        public async Task<string[]> GetAllTableNamesAsync(CancellationToken ct = default)
        {
            List<string> names = new List<string>();

            ManticoreSearch.Api.UtilsApi apiInstance = new ManticoreSearch.Api.UtilsApi(GetClientConfiguration());
            string body = "SHOW TABLES";
            // With raw output, each result set comes back as JSON, and the loop below converts
            // each one to a TableResponse.
            bool rawResponse = true;

            try
            {
                ManticoreSearch.Model.SqlResponse sqlResponse = await apiInstance.SqlAsync(body, rawResponse, ct);

                List<object> queryResults = sqlResponse.GetList();
                foreach (dynamic queryResult in queryResults)
                {
                    // A result set that converts to null, or has null Data, adds no names.
                    TableResponse? tableResponse = queryResult.ToObject(typeof(TableResponse),
                        Newtonsoft.Json.JsonSerializer.Create(BelbeRix.JsonHelper.CompactSerializerSettings)) as TableResponse;

                    foreach (Dictionary<string, string> record in tableResponse?.Data ?? Array.Empty<Dictionary<string, string>>())
                    {
                        // Records with no Table key, or with a blank value, are skipped.
                        if (record.TryGetValue("Table", out string? rawName) && !string.IsNullOrWhiteSpace(rawName))
                            names.Add(rawName);
                    }
                }
            }
            catch (ManticoreSearch.Client.ApiException e)
            {
                _logger.Error(e, "Error getting table names");
            }

            return names.ToArray();
        }

        /// <summary>
        /// Checks that Manticore is in good state for usage
        /// </summary>
        /// <returns></returns>
        public async Task<bool> IsManticoreReadyAsync()
        {
            // The HTTP probe runs only when the setting is on and no global error is recorded;
            // otherwise the method returns false without contacting the server.
            bool use = UseManticore && Manticore.GlobalError == null;
            if (use)
                use = await IsManticoreRunningAsync();

            return use;
        }

        bool UseManticore => BrivoLio.Settings.GlobalSettings.UseManticore;


        public async Task<bool> IsManticoreRunningAsync(CancellationToken ct = default)
        {
            // Quick sanity: HTTP reachability
            try
            {
                // Simple HTTP request to the base URL
                ManticoreSearch.Api.UtilsApi apiInstance = new ManticoreSearch.Api.UtilsApi(GetClientConfiguration());
                // Any response that deserializes without throwing counts as running; its version
                // content is not examined.
                ManticoreSearch.Client.ApiResponse<VersionResponse> ver =
                    await apiInstance.ApiClient.GetAsync<VersionResponse>("/", new RequestOptions(), (IReadableConfiguration)null, ct);
                return true;
            }
            catch (Exception ex)
            {
                // Every exception, including cancellation, is logged at Debug level and reported
                // as false rather than rethrown.
                _logger.Debug(ex, "IsManticoreRunningAsync failed");
            }
            return false;
        }
    }
}
