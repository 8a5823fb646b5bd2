using System;

namespace EVDEFEN.Travel.DataFabric.Gds.Transport
{
  /// <summary>
  /// The connection a GDS session sends its requests through (a SOAP or a REST client). The
  /// session owns it and disposes it with the session.
  /// </summary>
  public interface IGdsTransport : IDisposable, IAsyncDisposable
  {
  }
}
