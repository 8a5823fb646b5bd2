/*
 * Options listing the allowed proxy addresses, which is an empty array unless configured.
 */
namespace EVDEFEN.Guard.Options;

public class ProxyConfig {
    public string[] AllowedProxyAddresses { get; set; } = System.Array.Empty<string>();
}
