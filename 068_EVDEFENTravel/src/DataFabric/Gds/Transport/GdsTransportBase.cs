/*
 * A thread-safe base that owns one GDS client of type TClient. Client creates the client on first
 * access through CreateClient under a lock, and returns the same instance after that. Dispose and
 * DisposeAsync take the client out and mark the object disposed under that lock. They then hand
 * the client to ReleaseClientAsync outside the lock. Any later Client access throws
 * ObjectDisposedException.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using BelbeRix.Logging;

namespace EVDEFEN.Travel.DataFabric.Gds.Transport
{
  /// <summary>
  /// Generic base class for GDS transport operations
  /// </summary>
  /// <typeparam name="TClient">Type of the GDS client</typeparam>
  public abstract class GdsTransportBase<TClient> : IGdsTransport, IDisposable, IAsyncDisposable where TClient : class
  {
    #region Fields 

    private bool _disposed;
    private readonly object _lock = new object();
    private TClient _client;
    #endregion

    #region Constructor 

    protected GdsTransportBase( ILogger logger = null )
    {
      // Without a logger, the constructor builds one from Serilog's static logger, tagged with the
      // runtime subclass type.
      Logger = logger ?? new SerilogToMicrosoftLoggerAdapter(Serilog.Log.ForContext( GetType() ));
    }

    #endregion

    #region Properties 

    public TClient Client
    {
      get
      {
        lock( _lock )
        {
          // Checked inside the lock, so a client cannot be created after disposal has begun.
          ThrowIfDisposed();
          if( _client != null )
            return _client;

          _client = CreateClient();

          return _client;
        }
      }
    }
    protected readonly ILogger Logger;
    #endregion

    #region Methods 

    protected void ThrowIfDisposed()
    {
      if( _disposed ) throw new ObjectDisposedException( GetType().Name );
    }

    protected abstract TClient CreateClient();

    public void Dispose()
    {
      TClient clientToDispose;
      lock( _lock )
      {
        // A repeat call returns here, so the client is released at most once even when Dispose and
        // DisposeAsync are both called.
        if( _disposed ) return;
        clientToDispose = _client;
        _client = default(TClient);
        _disposed = true;
      }

      if( clientToDispose != null )
      {
        // Blocks on the asynchronous release; the release runs outside the lock, so Client callers
        // do not wait on it.
        ReleaseClientAsync( clientToDispose ).GetAwaiter().GetResult();
      }
    }

    public async ValueTask DisposeAsync()
    {
      TClient clientToDispose;
      lock( _lock )
      {
        if( _disposed ) return;
        clientToDispose = _client;
        _client = default(TClient);
        _disposed = true;
      }

      if( clientToDispose != null )
      {
        await ReleaseClientAsync( clientToDispose ).ConfigureAwait( false );
      }
    }

    protected abstract Task ReleaseClientAsync( TClient client );

    #endregion
  }
}
