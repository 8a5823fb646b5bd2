/*
 * Options holding a single Url setting, which defaults to a local address.
 */
namespace EVDEFEN.Guard.Options;

public class TgAuthConfig {
    public string Url { get; set; } = "http://localhost:9007/";
}
