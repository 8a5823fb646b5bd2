/*
 * Builds SOAP clients for two service proxies that share one binding setup, attaches a web logger
 * to each endpoint, and wraps each proxy in an adapter so callers get one IWbsMethodsClient type.
 * Every call makes a new binding and client.
 */
using System.ServiceModel;
using System.Xml;
using BrivoLio;
using EVDEFEN.Travel.Fenneren.Adapters;
using WcfLogger;
using WebLog.Archived;

namespace EVDEFEN.Travel.Fenneren
{
  public static class FennerenClientFactory
  {
    public static IWbsMethodsClient CreateTorvevexClient(string host)
    {
      var client = new Torvevex.wbs_methodsSoapClient(CreateBinding(), new EndpointAddress(host));
      
      client.Endpoint.WithLogger(new WebLogger(new TgWebLogSoapSettings()));
      
      return new TorvevexClientAdapter(client);
    }

    public static IWbsMethodsClient CreateTeldalioClient(string host)
    {
      var client = new Teldalio.wbs_methodsSoapClient(CreateBinding(), new EndpointAddress(host));
      
      client.Endpoint.WithLogger(new WebLogger(new TgWebLogSoapSettings()));
      
      return new TeldalioClientAdapter(client);
    }

    /// <summary>
    /// Transport security means the host must be an https address; no HTTP client credentials are
    /// sent. Size and reader quotas are raised to their maximum so large responses exceed no
    /// default limit, and cookies the service sets are resent on later calls of the same client.
    /// </summary>
    private static BasicHttpBinding CreateBinding()
    {
      var result = new BasicHttpBinding
      {
        Security = new BasicHttpSecurity
        {
          Mode = BasicHttpSecurityMode.Transport,
          Transport = new HttpTransportSecurity
          {
            ClientCredentialType = HttpClientCredentialType.None
          }
        },
        MaxBufferSize = int.MaxValue,
        MaxReceivedMessageSize = int.MaxValue,
        ReaderQuotas = XmlDictionaryReaderQuotas.Max,
        AllowCookies = true
      };

      return result;
    }
  }
}
