/*
 * Settings for API call logging. All capture flags default to on, and a negative KeepLastDays
 * turns cleanup off.
 */
namespace EVDEFEN.API.Internal.Logging
{
    public class ApiCallLogOptions
    {
        public bool StoreRequestBody { get; set; } = true;
        public bool StoreResponseBody { get; set; } = true;
        public string[] NotLogMasks { get; set; } = new[] { "/main.*", "/swagger.*" };
        public bool SuppressExceptions { get; set; } = false;
        public int KeepLastDays { get; set; } = 60;
        public bool StoreRequestHeaders { get; set; } = true;
    }
}
