/*
 * Shared base for clients that call a guard host's HTTP API through a GuardApiAccess instance.
 * Derived classes send request bodies with PostJsonAsync and read replies with
 * ParseJsonResponseAsync, and both use JsonHelper.CompactSerializerSettings. Each call reports its
 * outcome through LastError, and its setter also sets ShouldRetry. LastError is the only
 * per-instance state, so concurrent calls on one object overwrite each other's outcome and callers
 * should read it right after awaiting.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using System.Collections.Generic;
using System.Text;
using System.Text.Encodings.Web;
using BelbeRix;
using BelbeRix.Converters;

namespace EVDEFEN.Control.Services
{
    public abstract class GuardApiBase
    {
        protected readonly ILogger Logger;
        protected readonly GuardApiAccess _guardApiAccess;

        protected const string RetryLater = "Retry later";

        private string _lastError = null;
        public string LastError
        {
            get => _lastError;
            // Setting null clears ShouldRetry and setting the RetryLater text sets it. Any other
            // message leaves ShouldRetry as it was, so a retry flag persists until the next reset
            // to null.
            protected set
            {
                _lastError = value;
                if (value is null)
                    ShouldRetry = false;
                else if(value == RetryLater)
                    ShouldRetry = true;
            }
        }

        public bool ShouldRetry { get; protected set; }

        protected GuardApiBase(GuardApiAccess guardApiAccess, ILogger logger)
        {
            Logger = logger;
            _guardApiAccess = guardApiAccess;
        }

        /// <summary>
        /// Writes and reads $type names, resolved through CrossPlatformTypeBinder with short
        /// assembly names. ReadAhead lets $type appear anywhere in an object, and
        /// FloatParseHandling.Decimal keeps untyped numbers as decimal rather than double.
        /// </summary>
        protected static readonly JsonSerializerSettings ConfigJsonSerializerSettings = new()
        {
            Converters = new List<JsonConverter>
            {
                new Newtonsoft.Json.Converters.StringEnumConverter(),
                new IsoDateTimeConverter { DateTimeStyles = System.Globalization.DateTimeStyles.AllowTrailingWhite | System.Globalization.DateTimeStyles.RoundtripKind },
                new DecimalConverter(),
            },
            TypeNameHandling = TypeNameHandling.All,
            TypeNameAssemblyFormatHandling = TypeNameAssemblyFormatHandling.Simple,
            Formatting = Formatting.Indented,
            MetadataPropertyHandling = MetadataPropertyHandling.ReadAhead,
            SerializationBinder = new CrossPlatformTypeBinder(),
            NullValueHandling = NullValueHandling.Include,
            DefaultValueHandling = DefaultValueHandling.Include,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            FloatParseHandling = FloatParseHandling.Decimal,
        };

        /// <summary> Prepares the JSON content
        /// </summary>
        /// <param name="data">Data as object </param>
        private HttpContent PrepareJsonContent(object data)
        {
            var requestData = JsonHelper.ObjectToJson(data, JsonHelper.CompactSerializerSettings);
            // A null serialization result is sent as an empty JSON body instead of failing.
            return new StringContent(requestData ?? "", Encoding.UTF8, "application/json");
        }

        protected async Task<HttpResponseMessage> PostJsonAsync(string hostId, string url, object data, CancellationToken ct)
        {
            var httpContent = PrepareJsonContent(data);
            return await _guardApiAccess.PostResponseAsync(hostId, url, httpContent, ct);
        }

        protected async Task<T> ParseJsonResponseAsync<T>(HttpResponseMessage responseMessage, CancellationToken ct = default)
        {
            var responseString = await responseMessage.Content.ReadAsStringAsync(ct);
            return JsonHelper.JsonToObject<T>(responseString, JsonHelper.CompactSerializerSettings);
        }

        protected static string BuildArrayGetParameter(string parameterName, string[] parameters)
        {
            // Repeats the name for each value: "id" with ["a", "b c"] gives "id=a&id=b%20c". A
            // null or empty array gives just "id=", so the query key is still present.
            return parameters is { Length: > 0 } ?
                string.Join("&", parameters.Select(id => parameterName + "=" + UrlEncoder.Default.Encode(id))) :
                parameterName + "=";
        }
    }
}
