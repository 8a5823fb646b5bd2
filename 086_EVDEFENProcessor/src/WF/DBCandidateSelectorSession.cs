/*
 * Streams candidate main-item ids for a scheme run straight from a SQL query. Open or OpenAsync
 * checks the DBCandidateSelector and opens a connection. It runs SelectSQL and keeps the
 * connection, command and reader in fields, along with the scheme type, its encoder and its main
 * item type. One of them must run before the first or next callbacks, which read from that reader.
 * Each callback takes the first column of the next row and splits a multi-id value into a queue
 * that is used up before another row is read. It then checks and encodes each id and skips full
 * ids the selector reports as marked, until Dispose releases the database objects.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BelbeRix;
using BrivoLio;

namespace EVDEFEN.Processor.WF
{
    public class DBCandidateSelectorSession : CandidateSelectorSession
    {
        private DbConnection _conn;
        private DbCommand _cmd;
        private DbDataReader _reader;
        /// <summary>
        /// Holds the ids left over from one row's value. It is emptied before another row is read,
        /// so ids come out in the order they appear in the column.
        /// </summary>
        private readonly Queue<string> _pnrBuffer = new();
        private Type _mainItemType;
        private EncodeIdFunction _encoder;
        private SchemeType _schemeType;

        public DBCandidateSelectorSession(DBCandidateSelector selector) : 
            base(selector)
        {
        }

        /// <summary>
        /// Disposes the reader first, then the command, then the connection, because the reader
        /// depends on the other two. Nulling each field means a second call has nothing left to
        /// release.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!IsDisposed)
            {
                _reader?.Dispose();
                _reader = null;
                _cmd?.Dispose();
                _cmd = null;
                _conn?.Dispose();
                _conn = null;
            }
            base.Dispose(disposing);
        }

        public void Open(DataContext context, Scheme scheme)
        {
            // The pattern test both checks the type and binds sel for the checks that follow.
            if (Selector is not DBCandidateSelector sel)
                throw new NullReferenceException("Selector should be type of DBCandidateSelector.");

            if (string.IsNullOrWhiteSpace(sel.ConnectionName))
                throw new InvalidOperationException("Selector should has ConnectionName filled.");

            if (string.IsNullOrWhiteSpace(sel.SelectSQL))
                throw new InvalidOperationException("Selector should has SelectSQL filled.");

            // A null from CreateConnection is turned into an exception. Otherwise this session
            // owns the open connection until Dispose.
            _conn = DbBackend.CreateConnection(sel.ConnectionName); 
            if (_conn == null)
                throw new NullReferenceException("Could not create DB connection");
            _conn.Open();
            _cmd = _conn.Command(sel.SelectSQL);
            // The reader stays open across calls, so the session holds the connection for its
            // whole run.
            _reader = _cmd.ExecuteReader();
                
            // GetNext and GetNextAsync read these three values for every id and throw if they were
            // never set.
            _encoder = scheme.SchemeType.EncodeId;
            _mainItemType = scheme.SchemeType.MainItemType;
            _schemeType = scheme.SchemeType;
        }

        public async Task OpenAsync(DataContext context, Scheme scheme, CancellationToken ct)
        {
            if (Selector is not DBCandidateSelector sel)
                throw new NullReferenceException("Selector should be type of DBCandidateSelector.");

            if (string.IsNullOrWhiteSpace(sel.ConnectionName))
                throw new InvalidOperationException("Selector should has ConnectionName filled.");

            if (string.IsNullOrWhiteSpace(sel.SelectSQL))
                throw new InvalidOperationException("Selector should has SelectSQL filled.");

            _conn = DbBackend.CreateConnection(sel.ConnectionName); 
            if (_conn == null)
                throw new NullReferenceException("Could not create DB connection");
            await _conn.OpenAsync(ct).ConfigureAwait(true);
            _cmd = _conn.Command(sel.SelectSQL);
            try
            {
                // The watchdog is signalled and stopped before the query, which may run long. It
                // is signalled again in finally, whether the query returns or throws.
                context.Watchdog?.Alive();
                context.Watchdog?.Stop();
                _reader = await _cmd.ExecuteReaderAsync(ct).ConfigureAwait(true);
            }
            finally
            {
                context.Watchdog?.Alive();
            }

            _encoder = scheme.SchemeType.EncodeId;
            _mainItemType = scheme.SchemeType.MainItemType;
            _schemeType = scheme.SchemeType;
        }

        /// <summary>
        /// Returns the next acceptable full id, or null once the reader has no more rows. A value
        /// is split on many punctuation marks and on spaces, hyphens included. For example "ab12,
        /// cd34-ef56" yields "ab12", "cd34" and "ef56": the first is used now and the other two are
        /// queued.
        /// </summary>
        private string? GetNext(DataContext context)
        {
            var sel = (DBCandidateSelector)Selector;
            string? fullId = null;

            do
            {
                string? id = null;
                if (_pnrBuffer.Count > 0)
                {
                    id = _pnrBuffer.Dequeue();
                }
                else
                {
                    if (!_reader.Read())
                        return null;

                    // Skips NULL rows. The continue jumps to the while test, where fullId is still
                    // null, so the loop reads on.
                    if (_reader.IsDBNull(0))
                    {
                        continue;
                    }

                    var ids = _reader.GetValue(0).ToString();
                    var arr = ids?.Split([',', ';', '/', ':', ' ', '-', '(', ')', '&', '#', '@', '$', '!', '+'], StringSplitOptions.RemoveEmptyEntries) ?? [];
                    var index = 0;
                    foreach (var str in arr)
                    {
                        var val = str.Trim();
                        if (index == 0)
                        {
                            id = val;
                        }
                        else
                            _pnrBuffer.Enqueue(val);
                        index++;
                    }
                }

                // Blank ids and ids rejected by CheckCandidateLocator are skipped without ending
                // the loop.
                if (string.IsNullOrWhiteSpace(id))
                {
                    continue;
                }

                {
                    // Ids are upper-cased before they are checked and encoded, so "ab12" and
                    // "AB12" give the same full id.
                    id = id.ToUpperInvariant().Trim();
                    if (_schemeType == null)
                        throw new NullReferenceException("_schemeType not set.");
                    if (_encoder == null)
                        throw new NullReferenceException("_encoder not set.");
                    if (_mainItemType == null)
                        throw new NullReferenceException("_mainItemType not set.");
                    if (!_schemeType.CheckCandidateLocator(context, id, out _))
                        continue;
                    // The encoder combines the id with the selector's GdsOffice. A marked full id
                    // is dropped by resetting fullId, which keeps the loop going.
                    fullId = ObjectFabric.MakeFullId(_mainItemType, _encoder(id, Selector.GdsOffice));
                    if (sel.IsMarked(fullId))
                        fullId = null;
                }
            }
            while (fullId == null);
            return fullId;
        }

        /// <summary>
        /// The first and next callbacks share one cursor, so "first" simply carries on from
        /// wherever the reader stands.
        /// </summary>
        protected override Task<string?> OnGetFirstMainItemFullIdAsync(DataContext context, CancellationToken ct)
        {
            return GetNextAsync(context, ct);
        }

        protected override Task<string?> OnGetNextMainItemFullIdAsync(DataContext context, SchemeInstance? instance, CancellationToken ct)
        {
            return GetNextAsync(context, ct);
        }

        /// <summary>
        /// Returns null when the selector is not a DBCandidateSelector or the reader runs out. It
        /// also returns null on cancellation, because the break leaves fullId null.
        /// </summary>
        private async Task<string?> GetNextAsync(DataContext context, CancellationToken ct)
        {
            var sel = Selector as DBCandidateSelector;
            if (sel == null)
                return null;

            string? fullId = null;
            do
            {
                if (ct.IsCancellationRequested)
                    break;

                string? id = null;
                if (_pnrBuffer.Count > 0)
                {
                    id = _pnrBuffer.Dequeue();
                }
                else
                {
                    if (!await _reader.ReadAsync(ct).ConfigureAwait(true))
                        return null;
                    if (await _reader.IsDBNullAsync(0, ct).ConfigureAwait(true))
                    {
                        continue;
                    }

                    var ids = _reader.GetValue(0).ToString();
                    // Only ',' and ';' split values here. "AB12;CD34" gives AB12 now and queues
                    // CD34, while "AB12 CD34" is taken as one id and left to
                    // CheckCandidateLocator.
                    if (ids != null && ids.Any(x => (x == ',') || (x == ';')))
                    {
                        ids.Split([',', ';'])
                            .ForEach(str =>
                            {
                                if (string.IsNullOrWhiteSpace(str))
                                {
                                    return;
                                }

                                // The first non-blank piece becomes the id. Later pieces are
                                // queued untrimmed and are trimmed once dequeued, at the
                                // upper-casing step.
                                if (string.IsNullOrWhiteSpace(id))
                                {
                                    id = str.Trim();
                                }
                                else
                                {
                                    _pnrBuffer.Enqueue(str);
                                }
                            });
                    }
                    else
                    {
                        id = ids;
                    }
                }
                if (string.IsNullOrWhiteSpace(id))
                {
                    continue;
                }
                id = id.ToUpperInvariant().Trim();
                if (_schemeType == null)
                    throw new NullReferenceException("_schemeType not set.");
                // Here the id is checked before the encoder and item type, so a rejected id never
                // reaches those checks.
                if (!_schemeType.CheckCandidateLocator(context, id, out var _))
                {
                    continue;
                }

                if (_encoder == null)
                    throw new NullReferenceException("_encoder not set.");
                if (_mainItemType == null)
                    throw new NullReferenceException("_mainItemType not set.");
                fullId = ObjectFabric.MakeFullId(_mainItemType, _encoder(id, Selector.GdsOffice));
                // The marked check is awaited with ct, so cancellation can surface here as an
                // exception rather than through the break.
                if (await sel.IsMarkedAsync(fullId, ct).ConfigureAwait(true))
                    fullId = null;
            }
            while (fullId == null);
            return fullId;
        }
    }
}
