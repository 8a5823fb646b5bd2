/*
 * Remembers the PCC a GDS session was in when the scope was created, and switches the session back
 * to it on exit or disposal. ScopeExit and ScopeExitAsync skip the switch when the session is
 * gone, disposed, not ready or has no current PCC. When the switch fails, they record a history
 * error item. Dispose and DisposeAsync run the exit once and then drop both references.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.DataFabric.Gds;

public class GdsPccScope: IDisposable, IAsyncDisposable {
    private DataContext? _context;
    private GdsSession? _session;
    private bool _disposed;
    private readonly ILogger _logger = Log.ForContext<GdsPccScope>();
    
    public GdsPccScope(
        DataContext context,
        GdsSession session) {
        _context = context;
        _session = session;

        // Captured once at construction, so whatever PCC switches happen inside the scope, the
        // exit returns to this one.
        ScopeEnterPcc = session.CurrentPCC;
    }


    /// <summary>
    /// Возваращет PCC, в котором начинался скоуп.
    /// При его инициализации в него зашли.
    /// </summary>
    public string? ScopeEnterPcc { get; private set; }

    /// <summary>
    /// Выходит
    /// </summary>
    /// <returns>True - выход прошел успешно, False - возникли ошибки.</returns>
    public bool ScopeExit() {

        // Returns true when there is nothing to switch, so a closed or unready session counts as a
        // successful exit.
        if(_session is not { IsDisposed: false, IsReady: true }
           || string.IsNullOrWhiteSpace(_session.CurrentPCC))
            return true;

        _logger.Debug("Auto exit from PCC scope");
        // Without a context no switch is attempted, and the exit is reported as successful.
        if(_context == null || _session.SwitchPcc(_context, ScopeEnterPcc))
            return true;
        else {
            HistoryItemErrorSwitchPcc.Record(
                _context, 
                _session, 
                ScopeEnterPcc, 
                _session.CurrentPCC,
                _session.LastCommandError);
            return false;
        }
    }

    public async Task<bool> ScopeExitAsync(CancellationToken ct = default) {
        if(_session is not { IsDisposed: false, IsReady: true }
           || string.IsNullOrWhiteSpace(_session.CurrentPCC))
            return true;
        
        _logger.Debug("Auto exit from PCC scope");
        var pccSwitch = _context == null 
                     || await _session.SwitchPccAsync(_context, ScopeEnterPcc, ct).ConfigureAwait(false);
        if(pccSwitch)
            return true;
        
        HistoryItemErrorSwitchPcc.Record(
            _context,
            _session,
            ScopeEnterPcc,
            _session.CurrentPCC,
            _session.LastCommandError);
        return false;
    }

    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The finalizer passes false, which skips ScopeExit so that other managed objects are not
    /// touched from finalization. It only clears the fields.
    /// </summary>
    ~GdsPccScope() {
        Dispose(false);
    }

    /// <summary>
    /// Awaits the async exit instead of the blocking one. The _disposed flag turns repeated calls
    /// into no-ops.
    /// </summary>
    public async ValueTask DisposeAsync() {
        if (!_disposed) 
        {
            await ScopeExitAsync().ConfigureAwait(false);
            _context = null;
            _session = null;
            _disposed = true;
        }

        GC.SuppressFinalize(this);
    }
    
    /// <summary>
    /// The flag makes a second Dispose a no-op, so the session is switched back at most once.
    /// </summary>
    private void Dispose(bool disposing) {
        if (!_disposed) {
            if (disposing) {
                ScopeExit();
            }

            _context = null;
            _session = null;
            _disposed = true;
        }
    }
}
