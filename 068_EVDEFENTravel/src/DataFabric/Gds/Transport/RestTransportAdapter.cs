using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using LoggedHttp;
using LoggedHttp.Handlers;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.Transport
{
  /// <summary>
  /// Transport over an HTTP client for a REST API at baseUri. Every call is logged under the
  /// session descriptor by the given web loggers and passed through the given handlers.
  /// </summary>
  public class RestTransportAdapter : GdsTransportBase<HttpClient>
  {
    private readonly IExternalSessionDescriptor _session;
    private readonly Uri _baseUri;
    private readonly List<IWebLogger> _loggers;
    private readonly List<IHttpHandler> _handlers;

    public RestTransportAdapter( IExternalSessionDescriptor session, Uri baseUri, List<IWebLogger> loggers = null, List<IHttpHandler> handlers = null )
    {
      _session = session ?? throw new ArgumentNullException( nameof( session ) );
      _baseUri = baseUri ?? throw new ArgumentNullException( nameof( baseUri ) );
      _loggers = loggers ?? [];
      _handlers = handlers ?? [];
    }

    protected override HttpClient CreateClient() => LoggedHttpClientFactory.Create( _session, _baseUri, _loggers, _handlers ).httpClient;

    protected override Task ReleaseClientAsync( HttpClient client ) => LoggedHttpClientFactory.CloseAsync( client );
  }
}
