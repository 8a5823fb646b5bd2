/*
 * Remembers the GDS session's current PCC when created, and switches the session back to it when
 * the scope exits or is disposed. Exit can be explicit (ScopeExit or ScopeExitAsync) or come
 * through using / await using. If the switch back fails, an HistoryItemErrorSwitchPcc entry is
 * written and exit returns false. The finalizer only drops references and does not switch PCC.
 */
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds.History;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class GdsPccScope : IDisposable, IAsyncDisposable
    {
        public string ScopeEnterPcc { get; private set; }

        private DataContext _context;
        private GdsSession _session;
        private bool _disposed;

        private Serilog.ILogger _logger = Serilog.Log.ForContext<GdsPccScope>();

        public GdsPccScope(DataContext context, GdsSession session)
        {
            _context = context;
            _session = session;
            // The PCC is captured here, so the scope must be created before the code inside it
            // changes PCC.
            ScopeEnterPcc = session.CurrentPCC;
        }

        /// <summary>
        /// Явный выход из PCC области. Без использования using().
        /// </summary>
        /// <returns>Успешно ли выполнена смена PCC.</returns>
        public bool ScopeExit()
        {
            // Returns true with nothing to restore when the session is gone, disposed, not ready,
            // or has no current PCC.
            if (_session == null || _session.IsDisposed || !_session.IsReady || string.IsNullOrWhiteSpace(_session.CurrentPCC)) return true;
            _logger.Debug("Auto exit from PCC scope");
            // A null context counts as success without switching. Otherwise the result of the
            // switch back decides.
            if (_context == null || _session.SwitchPcc(_context, ScopeEnterPcc)) return true;
            // Records the intended PCC, the PCC still active and the session's last command error.
            HistoryItemErrorSwitchPcc.Record(_context, _session, ScopeEnterPcc, _session.CurrentPCC, _session.LastCommandError);
            return false;
        }

        /// <summary>
        /// Явный выход из PCC области. Без использования using().
        /// </summary>
        /// <returns>Успешно ли выполнена смена PCC.</returns>
        public async Task<bool> ScopeExitAsync(CancellationToken ct = default)
        {
            if (_session == null || _session.IsDisposed || !_session.IsReady || string.IsNullOrWhiteSpace(_session.CurrentPCC)) return true;
            _logger.Debug("Auto exit from PCC scope");
            // The async path has the same checks, and it passes ct to both the switch and the
            // history record.
            if (_context == null || await _session.SwitchPccAsync(_context, ScopeEnterPcc, ct).ConfigureAwait(false)) return true;
            await HistoryItemErrorSwitchPcc.RecordAsync(
                            _context,
                            _session,
                            ScopeEnterPcc,
                            _session.CurrentPCC,
                            _session.LastCommandError,
                            ct).ConfigureAwait(false);
            return false;
        }

        /// <summary>
        /// Runs only when Dispose was never called. Dispose(false) skips ScopeExit, because the
        /// session may already be finalized.
        /// </summary>
        ~GdsPccScope()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Exit runs once; the _disposed flag stops repeats. The bool returned by ScopeExitAsync is
        /// ignored here, and failures only appear in the history record.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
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
        /// Calling ScopeExit directly does not set _disposed, so a later Dispose runs the exit
        /// again.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    ScopeExit();
                }

                _context = null;
                _session = null;
                _disposed = true;
            }
        }
    }
}
