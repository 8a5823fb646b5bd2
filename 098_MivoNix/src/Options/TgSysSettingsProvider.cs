/*
 * Loads configuration from SysSetting rows, using the provider name and connection string in the
 * instance options, and maps them to keys under LicenseOptions and OwnersOptions. Load clears Data
 * and rebuilds it, fills in a default value for each absent row, and records every key it asked
 * for. After the first Load, a timer checks every 30 seconds for a LastSave newer than any seen so
 * far. If one is found, it reloads and calls OnReload. TryGet and GetChildKeys share Load's lock,
 * so readers never see Data while it is half rebuilt.
 */
using Microsoft.Extensions.Configuration;
using System.Data.Common;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.InstanceConfig;

namespace MivoNix.Options
{
    public class TgSysSettingsProvider : ConfigurationProvider
    {
        private readonly TgInstanceOptions _options;
        /// <summary>
        /// High-water mark of LastSave values read from SysSetting; the timer reloads only when the
        /// database reports something newer.
        /// </summary>
        private DateTime _lastSaved;
        private Timer _checkTimer;
        private DbProviderFactory _dbFactory;
        private DbDataSource _dbDataSource;
        /// <summary>
        /// Every key any Load has queried; the timer's change check covers exactly this set.
        /// </summary>
        private readonly HashSet<string> _checkKeys = new HashSet<string>();
        private readonly object _loadLock = new object();

        public TgSysSettingsProvider(TgInstanceOptions options)
        {
            _options = options;
        }

        /// <summary>
        /// Each key listed with a non-null default always produces a configuration entry. A null
        /// default gives a null value when the row is missing.
        /// </summary>
        public override void Load()
        {
            lock (_loadLock)
            // Get data from db        
            using (var conn = OpenDbConnection())
            {
                if (conn == null) throw new ApplicationException("Cannot create connection for provider '" + _options.Provider + "'");

                Data.Clear();
                
                // With no row or a NULL StringValue, the value is null, and AddHostsLimits writes
                // a single ANY host with 5 workers and MaximumCount -1.
                var values = GetStringValuesFromSysSetting(conn, ["TOTALHOSTWORKERSMAXLIMITS"], [null]);
                string stringValue;
                if (values.TryGetValue("TOTALHOSTWORKERSMAXLIMITS", out stringValue))
                {
                    var baseConfigPath = ConfigurationPath.Combine("LicenseOptions", "SchemeProcessor");
                    AddHostsLimits(baseConfigPath, stringValue, 5, calculateMaxLimit: true);
                }

                values = GetStringValuesFromSysSetting(conn, ["TASKHOSTWORKERSLIMITS"], [null]);
                if (values.TryGetValue("TASKHOSTWORKERSLIMITS", out stringValue))
                {
                    var baseConfigPath = ConfigurationPath.Combine("LicenseOptions", "TaskProcessor");
                    AddHostsLimits(baseConfigPath, stringValue, 2, calculateMaxLimit: true);
                }

                values = GetStringValuesFromSysSetting(conn, ["MAXCOLLECTORS"], ["5"]);
                if (values.TryGetValue("MAXCOLLECTORS", out stringValue))
                {
                    var baseConfigPath = ConfigurationPath.Combine("LicenseOptions", "SchemeInstanceCollector");
                    Data.Add(ConfigurationPath.Combine(baseConfigPath, "MaximumCount"), stringValue);                    
                }

                values = GetStringValuesFromSysSetting(conn, ["MAXSERVICEFUNCTIONS"], ["5"]);
                if (values.TryGetValue("MAXSERVICEFUNCTIONS", out stringValue))
                {
                    var baseConfigPath = ConfigurationPath.Combine("LicenseOptions", "ServiceFunctions");
                    Data.Add(ConfigurationPath.Combine(baseConfigPath, "MaximumCount"), stringValue);                    
                }

                values = GetStringValuesFromSysSetting(conn, ["MAXIMUMREPORTCREATORS"], ["1"]);
                if (values.TryGetValue("MAXIMUMREPORTCREATORS", out stringValue))
                {
                    var baseConfigPath = ConfigurationPath.Combine("LicenseOptions", "ReportProcessor");
                    Data.Add(ConfigurationPath.Combine(baseConfigPath, "MaximumCount"), stringValue);                    
                }                
                

                // Each key gets an entry in values (missing rows take their defaults), so this
                // Count check passes whenever the query succeeds.
                values = GetStringValuesFromSysSetting(conn, ["AMADEUSMAXGDSSESSIONCOUNT", "AMADEUSCOMMONPOOLTTL", "AMADEUSHOSTWORKERSLIMITS"], ["10", "40", null]);
                if (values.Count > 0)
                {
                    var baseConfigPath = ConfigurationPath.Combine("LicenseOptions", "AmadeusConnection");
                    if (values.TryGetValue("AMADEUSMAXGDSSESSIONCOUNT", out stringValue))
                        Data.Add(ConfigurationPath.Combine(baseConfigPath, "MaximumCount"), stringValue);

                    // The TTL is in minutes: 40 becomes "00:40:00". A non-integer value leaves
                    // PoolLifespan unset.
                    if (values.TryGetValue("AMADEUSCOMMONPOOLTTL", out stringValue))
                        if (int.TryParse(stringValue, out var intVal))
                        {
                            var timeVal = TimeSpan.FromMinutes(intVal);
                            Data.Add(ConfigurationPath.Combine(baseConfigPath, "PoolLifespan"), timeVal.ToString());
                        }               
                }

                values = GetStringValuesFromSysSetting(conn, ["GALILEOMAXGDSSESSIONCOUNT", "GALILEOCOMMONPOOLTTL", "GALILEOHOSTWORKERSLIMITS"], ["50", "40", null]);
                if (values.Count > 0)
                {
                    var baseConfigPath = ConfigurationPath.Combine("LicenseOptions", "GalileoConnection");

                    if (values.TryGetValue("GALILEOMAXGDSSESSIONCOUNT", out stringValue))
                    {
                        Data.Add(ConfigurationPath.Combine(baseConfigPath, "MaximumCount"), stringValue);
                    }

                    if (values.TryGetValue("GALILEOCOMMONPOOLTTL", out stringValue))
                        if (int.TryParse(stringValue, out var intVal))
                        {
                            var timeVal = TimeSpan.FromMinutes(intVal);
                            Data.Add(ConfigurationPath.Combine(baseConfigPath, "PoolLifespan"), timeVal.ToString());
                        }
                }

                values = GetStringValuesFromSysSetting(conn, ["SABREMAXGDSSESSIONCOUNT", "SABRECOMMONPOOLTTL", "SABREHOSTWORKERSLIMITS"], ["18", "40", null]);
                if (values.Count > 0)
                {
                    var baseConfigPath = ConfigurationPath.Combine("LicenseOptions", "SabreConnection");

                    if (values.TryGetValue("SABREMAXGDSSESSIONCOUNT", out stringValue))
                    {
                        Data.Add(ConfigurationPath.Combine(baseConfigPath, "MaximumCount"), stringValue);
                    }

                    if (values.TryGetValue("SABRECOMMONPOOLTTL", out stringValue))
                        if (int.TryParse(stringValue, out var intVal))
                        {
                            var timeVal = TimeSpan.FromMinutes(intVal);
                            Data.Add(ConfigurationPath.Combine(baseConfigPath, "PoolLifespan"), timeVal.ToString());
                        }
                }

                values = GetStringValuesFromSysSetting(conn, ["TELVONIAMAXGDSSESSIONCOUNT", "TELVONIAHOSTWORKERSLIMITS"], ["10", null]);
                if (values.Count > 0)
                {
                    var baseConfigPath = ConfigurationPath.Combine("LicenseOptions", "TelvoniaConnection");

                    if (values.TryGetValue("TELVONIAMAXGDSSESSIONCOUNT", out stringValue))
                    {
                        Data.Add(ConfigurationPath.Combine(baseConfigPath, "MaximumCount"), stringValue);
                    }
                }

                values = GetStringValuesFromSysSetting(conn, ["TELVONIANDCMAXGDSSESSIONCOUNT", "TELVONIANDCHOSTWORKERSLIMITS"], ["10", null]);
                if (values.Count > 0)
                {
                    var baseConfigPath = ConfigurationPath.Combine("LicenseOptions", "TelvoniaNdcConnection");

                    if (values.TryGetValue("TELVONIANDCMAXGDSSESSIONCOUNT", out stringValue))
                    {
                        Data.Add(ConfigurationPath.Combine(baseConfigPath, "MaximumCount"), stringValue);
                    }
                }
                
                values = GetStringValuesFromSysSetting(conn, ["MAXOFFLINECOUNT", "MAXOFFLINEMINUTES"], ["0", "10"]);
                if (values.TryGetValue("MAXOFFLINECOUNT", out stringValue))
                {
                    Data.Add(ConfigurationPath.Combine("OwnersOptions", "MaxOfflineCount"), stringValue);
                }
                
                // A value of 10 minutes becomes "00:10:00" in constant format; a non-integer value
                // leaves MaxOfflineTime unset.
                if (values.TryGetValue("MAXOFFLINEMINUTES", out stringValue) && int.TryParse(stringValue, out var minutes))
                {
                    Data.Add(ConfigurationPath.Combine("OwnersOptions", "MaxOfflineTime"), TimeSpan.FromMinutes(minutes).ToString("c"));
                }


                conn.Close();

                // The timer is created only on the first Load that gets this far, and it fires
                // every 30 seconds after that.
                if (_checkTimer == null) _checkTimer = new Timer(CheckTimerCallback, null, TimeSpan.FromSeconds(30), TimeSpan.FromSeconds(30));
            }
        }

        /// <summary>
        /// Resolves the provider factory and the data source once and reuses them, opening a new
        /// connection on each call. If something fails, any connection already created is disposed
        /// and the exception goes on to Load or the timer callback.
        /// </summary>
        private DbConnection OpenDbConnection()
        {
            DbConnection result = null;
            try
            {
                if (_dbFactory == null) _dbFactory = DbProviderFactories.GetFactory(_options.Provider);
                if (_dbFactory == null) throw new ApplicationException("Cannot find DB provider factory for " + _options.Provider);


                if (_dbDataSource == null) _dbDataSource = _dbFactory.CreateDataSource(_options.ConnectionString ?? throw new AggregateException("Connection string is null"));
                result = _dbDataSource.OpenConnection();

                return result;
            }
            catch
            {
                result?.Dispose();
                throw;
            }
        }

        /// <summary>
        /// Writes one Hosts:&lt;index&gt; entry per limit and, if calculateMaxLimit is set, a
        /// MaximumCount total. A null input stands for a single wildcard host with defaultWorkerMax
        /// workers. JSON that parses to null gives no hosts and a total of 0.
        /// </summary>
        private void AddHostsLimits(string baseConfigPath, string hostLimitsValue, int defaultWorkerMax, bool calculateMaxLimit = false)
        {            
            var hostLimits = ((hostLimitsValue != null) ? (JsonHelper.JsonToObject<HostWorkersMaxLimit[]>(hostLimitsValue, (JsonHelperSettings?)null) ?? Array.Empty<BrivoLio.Settings.HostWorkersMaxLimit>()) : [new BrivoLio.Settings.HostWorkersMaxLimit { HostName = "*", WorkersMax = defaultWorkerMax }]);
            int totalMax = 0;
            for (int i = 0; i < hostLimits.Length; i++)
            {
                var hostLimit = hostLimits[i];
                string hostName = (hostLimit.HostName ?? "*").ToUpperInvariant();

                // A wildcard or missing host name is written as ANY and sets the total to -1. Once
                // the total is -1 it stays there, because additions need a non-negative total.
                // Example: A=3, B=4 gives 7; A=3, *=2 gives -1; a host with 0 workers adds
                // nothing.
                if (hostName == "*")
                {
                    hostName = "ANY";
                    totalMax = -1;
                }
                else if (hostLimit.WorkersMax == -1) totalMax = -1;
                else if (totalMax >= 0 && hostLimit.WorkersMax > 0) totalMax += hostLimit.WorkersMax;

                var limitItemPath = ConfigurationPath.Combine(baseConfigPath, "Hosts", i.ToString());
                Data.Add(ConfigurationPath.Combine(limitItemPath, "HostName"), hostName);                
                // The per-host maximum is written as given, including -1 or the wildcard entry's
                // count.
                Data.Add(ConfigurationPath.Combine(limitItemPath, "HostMaximumCount"), hostLimit.WorkersMax.ToString());
            }

            if (calculateMaxLimit) Data.Add(ConfigurationPath.Combine(baseConfigPath, "MaximumCount"), totalMax.ToString());
        }                      
        
        /// <summary>
        /// Takes Load's lock, so a lookup during a timer-driven reload waits rather than reading a
        /// partly filled Data.
        /// </summary>
        public override bool TryGet(string key, out string? value)
        {
            lock (_loadLock)
            if (base.TryGet(key, out value))
            {
                return true;
            }
            else return false;
        }

        public override IEnumerable<string> GetChildKeys(IEnumerable<string> earlierKeys, string? parentPath)
        {
            lock (_loadLock)
                return base.GetChildKeys(earlierKeys, parentPath);
        }

        /// <summary>
        /// Runs on a timer thread and does nothing until a Load has recorded keys. It compares the
        /// newest LastSave among all watched keys with _lastSaved, and if the database value is
        /// newer it rebuilds Data and signals the reload token through OnReload.
        /// </summary>
        private void CheckTimerCallback(object? state)
        {
            if (_checkKeys.Count == 0) return;

            try
            {
            using (var conn = OpenDbConnection())
            {
                if (conn == null) throw new ApplicationException("Cannot create connection for provider '" + _options.Provider + "'");

                using (var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = "select max(LastSave) from SysSetting where id in (" + string.Join(",", _checkKeys.Select(x => "'" + x + "'")) + ")";
                    var res = cmd.ExecuteScalar();
                    if (res != null && res != DBNull.Value && (DateTime)res > _lastSaved)
                    {
                        Load();
                        OnReload();

                        // Load may already have raised _lastSaved from the rows it read; this sets
                        // it to the maximum returned by the check query.
                        _lastSaved = (DateTime)res;
                    }

                    conn.Close();
                }
            }
            }
            catch (Exception)
            {
                // The next tick checks again.
            }
        }

        /// <summary>
        /// Reads the keys in one query, adds them to the watched set, and raises _lastSaved to the
        /// newest LastSave among the returned rows. keys and defaults match by index. Example: keys
        /// [A, B], defaults ["1", null], and only A present with "7" gives {A: "7", B: null}.
        /// </summary>
        private Dictionary<string, string> GetStringValuesFromSysSetting(DbConnection conn, string[] keys, string[] defaults)
        {
            if (keys.Length != defaults.Length) throw new ArgumentException("Number of keys and defaults should be equal.");

            _checkKeys.UnionWith(keys);

            var result = new Dictionary<string, string>();

            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "select Id, StringValue, LastSave from SysSetting where id in (" + string.Join(",", keys.Select(x => "'" + x + "'")) + ")";

                using (var reader = cmd.ExecuteReader())
                {                    
                    while (reader.Read())
                    {
                        // A NULL StringValue stays null; defaults apply only to keys that have no
                        // row at all.
                        result.Add(reader.GetString(0), reader.IsDBNull(1) ? null : reader.GetString(1));

                        if (!reader.IsDBNull(2))
                        {
                            var dt = reader.GetDateTime(2);
                            if (_lastSaved < dt) _lastSaved = dt;
                        }
                    }

                    for (int i = 0; i < keys.Length; i++)
                    {
                        if (!result.ContainsKey(keys[i])) result.Add(keys[i], defaults[i]);                        
                    }

                    
                    return result;
                }
            }
        }

    }
}
