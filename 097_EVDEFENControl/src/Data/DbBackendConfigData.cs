/*
 * Editable counterpart of DbBackendConfiguration that adds connection and retry settings to the
 * BackendConfig fields. Values come either from a live configuration or from JSON constructor
 * arguments. GetConfiguration copies them into a new DbBackendConfiguration, and no step in
 * between converts or checks the numbers.
 */
using System.ComponentModel.DataAnnotations;

using BrivoLio.Configuration;

using Newtonsoft.Json;

namespace EVDEFEN.Control.Data
{
    public class DbBackendConfigData : BackendConfig
    {
        /// <summary>
        /// Required is the only validation attribute in this class, so the retry counts and delays
        /// accept any int, including zero and negatives.
        /// </summary>
        [Required]
        public string ConnectionStringName { get; set; }

        public bool AllowCreateTable { get; set; }

        public bool UseReliableConnection { get; set; }

        public int ReliableConnectionMaxRetry { get; set; }

        public bool UseFastFirstRetry { get; set; }

        public int ReliableConnectionMinDelay { get; set; }
        public int ReliableConnectionMaxDelay { get; set; }
        public int ReliableConnectionDeltaBackoff { get; set; }


        /// <summary>
        /// The base constructor copies DisplayName, Description and IsEnabled before the connection
        /// and retry fields are taken over.
        /// </summary>
        public DbBackendConfigData(DbBackendConfiguration configuration)
            : base(configuration)
        {
            ConnectionStringName = configuration.ConnectionStringName;
            AllowCreateTable = configuration.AllowCreateTable;
            UseReliableConnection = configuration.UseReliableConnection;
            ReliableConnectionMaxRetry = configuration.ReliableConnectionMaxRetry;
            UseFastFirstRetry = configuration.UseFastFirstRetry;
            ReliableConnectionMinDelay = configuration.ReliableConnectionMinDelay;
            ReliableConnectionMaxDelay = configuration.ReliableConnectionMaxDelay;
            ReliableConnectionDeltaBackoff = configuration.ReliableConnectionDeltaBackoff;
        }

        /// <summary>
        /// System.Text.Json requires every parameter here to match a property name, ignoring case,
        /// so renaming a property without its parameter makes deserialization throw.
        /// </summary>
        [JsonConstructor]
        [System.Text.Json.Serialization.JsonConstructor]
        public DbBackendConfigData(bool isEnabled,
            string displayName,
            string description,
            string connectionStringName,
            bool allowCreateTable,
            bool useReliableConnection,
            int reliableConnectionMaxRetry,
            bool useFastFirstRetry,
            int reliableConnectionMinDelay,
            int reliableConnectionMaxDelay,
            int reliableConnectionDeltaBackoff)
            : base(isEnabled, displayName, description)
        {
            ConnectionStringName = connectionStringName;
            AllowCreateTable = allowCreateTable;
            UseReliableConnection = useReliableConnection;
            ReliableConnectionMaxRetry = reliableConnectionMaxRetry;
            UseFastFirstRetry = useFastFirstRetry;
            ReliableConnectionMinDelay = reliableConnectionMinDelay;
            ReliableConnectionMaxDelay = reliableConnectionMaxDelay;
            ReliableConnectionDeltaBackoff = reliableConnectionDeltaBackoff;
        }

        /// <summary>
        /// Builds a new DbBackendConfiguration on each call and sets IsEnabled and Description from
        /// the base fields. The caller owns the result, and later edits to this object do not
        /// change it.
        /// </summary>
        public DbBackendConfiguration GetConfiguration()
        {
            var res = new DbBackendConfiguration();
            res.IsEnabled = IsEnabled;
            res.Description = Description;
            res.ConnectionStringName = ConnectionStringName;
            res.AllowCreateTable = AllowCreateTable;
            res.UseReliableConnection = UseReliableConnection;
            res.ReliableConnectionMaxRetry = ReliableConnectionMaxRetry;
            res.UseFastFirstRetry = UseFastFirstRetry;
            res.ReliableConnectionMinDelay = ReliableConnectionMinDelay;
            res.ReliableConnectionMaxDelay = ReliableConnectionMaxDelay;
            res.ReliableConnectionDeltaBackoff = ReliableConnectionDeltaBackoff;
            return res;
        }
    }
}
