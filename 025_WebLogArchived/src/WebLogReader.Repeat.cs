/*
 * Reads archived web log records through one database broker, which is built from the injected
 * settings on first use and then reused by every query. Each public method first calls
 * InitDbBroker or InitDbBrokerAsync. When that fails, the method returns false, an empty array or
 * null instead of querying the broker. The sync and async paths share the single _dbBroker field,
 * so whichever path initialises first supplies the broker for both.
 */
using System.Diagnostics.CodeAnalysis;

using WebLog.Archived.Postgree;

using WebLogBase;

using BrivoLio;
using BelbeRix;

namespace WebLog.Archived
{
    public class WebLogReader : IWebLogReader
    {

        /// <summary>
        /// Null until an Init succeeds. It is not readonly because it is assigned on first use
        /// rather than in the constructor.
        /// </summary>
        private IDbBroker _dbBroker;
        private readonly IWebLogSettings _settings;


        public WebLogReader(IWebLogSettings settings)
        {
            _settings = settings;

        }

        /// <summary>
        /// After a true result _dbBroker is non-null. The broker is kept only after a successful
        /// Init, so a failed Init is tried again on the next call.
        /// </summary>
        [MemberNotNullWhen(true, nameof(_dbBroker))]
        private bool InitDbBroker()
        {
            if (_dbBroker != null) return true;
            IDbBroker broker = new PgBroker(_settings);
            if (!broker.Init()) return false;
            _dbBroker = broker;
            return true;
        }

        /// <summary>
        /// Same lazy creation as InitDbBroker, but initialised asynchronously; the broker is kept
        /// only after InitAsync succeeds.
        /// </summary>
        private async Task<bool> InitDbBrokerAsync(CancellationToken ct = default)
        {
            if (_dbBroker != null) return true;
            IDbBroker broker = new PgBroker(_settings);
            if (!await broker.InitAsync(ct).ConfigureAwait(false)) return false;
            _dbBroker = broker;
            return true;
        }



        public bool HasRecords(DateTime? from, DateTime? to)
        {
            // If the broker cannot be initialised, this reports no records rather than throwing.
            if (!InitDbBroker()) return false;
            return _dbBroker.HasRecords(from, to);
        }

        public IWebLogStoredData[] Get(IEnumerable<string> dataContextIds, IEnumerable<string> gdsSessionIds, DateTime? from, DateTime? to)
        {
            if (!InitDbBroker()) return [];
            // The result becomes an array typed as IWebLogStoredData. Through the ?., a null from
            // the broker comes back as null, whereas a failed init gives an empty array.
            return _dbBroker.Get(dataContextIds, gdsSessionIds, from, to)?.ToArray<IWebLogStoredData>();
        }


        public async Task<bool> HasRecordsAsync(DateTime? from, DateTime? to, CancellationToken ct)
        {
            if (!(await InitDbBrokerAsync(ct).ConfigureAwait(false))) return false;
            return await _dbBroker.HasRecordsAsync(from, to, ct).ConfigureAwait(false);
        }
        public async Task<IWebLogStoredData[]> GetAsync(string sessionId, CancellationToken ct)
        {
            if (!(await InitDbBrokerAsync(ct).ConfigureAwait(false))) return [];
            // The broker's array is returned as is. Unlike the overload taking both id lists, a
            // null from the broker is not replaced here.
            var r = await _dbBroker.GetBySessionAsync(sessionId, ct).ConfigureAwait(false);
            return r;

        }

        public async Task<IWebLogStoredData[]> GetAsync(IEnumerable<string> dataContextIds, DateTime? from, DateTime? to, CancellationToken ct)
        {
            if (!(await InitDbBrokerAsync(ct).ConfigureAwait(false))) return [];
            return await _dbBroker.GetByDataContextsAsync(dataContextIds, from, to, ct).ConfigureAwait(false);
        }

        public async Task<IWebLogStoredData[]> GetAsync(IEnumerable<string> dataContextIds, IEnumerable<string> sessionIds, DateTime? from, DateTime? to, CancellationToken ct)
        {
            if (!(await InitDbBrokerAsync(ct).ConfigureAwait(false))) return [];
            // ?? [] turns a null broker result into an empty array, so callers get the same shape
            // as after a failed init.
            return await _dbBroker.GetAsync(dataContextIds, sessionIds, from, to, ct).ConfigureAwait(false) ?? [];
        }


        public IWebLogStoredData GetData(string fullKey)
        {
            // Null here means the broker could not be initialised. Otherwise the broker's lookup
            // for the full key supplies the result.
            if (!InitDbBroker()) return null;
            return _dbBroker.GetByFullKey(fullKey);
        }


    }

}
