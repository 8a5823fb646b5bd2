using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using SimpleSOAPClient;

namespace EVDEFEN.Travel.DataFabric.Gds.Transport
{
  /// <summary>
  /// Transport over a SOAP client, which the session builds on first use through createClient.
  /// </summary>
  public class SoapTransportAdapter : GdsTransportBase<SoapClient>
  {
    private readonly Func<SoapClient> _createClient;

    public SoapTransportAdapter( Func<SoapClient> createClient, ILogger logger = null ) : base( logger )
    {
      _createClient = createClient ?? throw new ArgumentNullException( nameof( createClient ) );
    }

    protected override SoapClient CreateClient() => _createClient();

    protected override Task ReleaseClientAsync( SoapClient client )
    {
      client.Dispose();
      return Task.CompletedTask;
    }
  }
}
