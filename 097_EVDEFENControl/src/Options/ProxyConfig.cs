/*
 * Lists allowed proxy addresses under section name ProxyConfig; the list is empty, not null, by
 * default.
 */
namespace EVDEFEN.Control.Options
{
    public class ProxyConfig
    {
        public const string SectionName = "ProxyConfig";
        public string[] AllowedProxyAddresses { get; set; } = System.Array.Empty<string>();
    }
}
