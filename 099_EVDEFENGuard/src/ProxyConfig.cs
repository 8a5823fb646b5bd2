/*
 * Two settings holders: an allowed proxy address list, empty by default, and a URL defaulting to
 * localhost.
 */
namespace EVDEFEN.Guard
{
  public class ProxyConfig
  {
    public string[] AllowedProxyAddresses { get; set; } = [];
  }

  public class TgAuthConfig
  {
    public string Url { get; set; } = "http://localhost:9007/";
  }
}
