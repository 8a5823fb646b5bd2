using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using EVDEFEN.DB;
using Newtonsoft.Json;

namespace EVDEFEN.Configuration
{
	/// <summary>
	/// Configuration of one EVDEFEN instance: the instance descriptor from instances.conf and the
	/// configuration sections stored in its database table tgconfiguration.
	/// </summary>
	public class Manager
	{
		/// <summary>
		/// Name of the connection string that the instance descriptor itself holds.
		/// </summary>
		public const string ApplicationServicesConnectionStringName = "ApplicationServices";

		private static readonly object DefaultLock = new();
		private static Manager? _default;

		private static readonly JsonSerializerSettings JsonSettings = new()
		{
			TypeNameHandling = TypeNameHandling.Objects,
		};

		private readonly object _lock = new();
		private ConfigurationInstanceDescriptor? _instanceDescriptor;
		private Dictionary<string, string>? _rows;
		private readonly ConcurrentDictionary<string, ConfigurationBase> _cache = new();

		public Manager(string instanceName)
		{
			InstanceName = instanceName;
		}

		/// <summary>
		/// The process-wide manager; the instance name comes from the TG_INSTANCE environment
		/// variable ("Default" when unset) unless GlobalDefaultInit chose it.
		/// </summary>
		public static Manager Default
		{
			get
			{
				if (_default != null) return _default;
				lock (DefaultLock)
				{
					return _default ??= new Manager(Environment.GetEnvironmentVariable("TG_INSTANCE") is { Length: > 0 } name ? name : "Default");
				}
			}
		}

		/// <summary>
		/// Replaces the process-wide manager with one for the given instance name.
		/// </summary>
		public static void GlobalDefaultInit(string instanceName)
		{
			lock (DefaultLock)
			{
				_default = new Manager(instanceName);
			}
		}

		public string InstanceName { get; }

		/// <summary>
		/// The instance section of instances.conf whose name matches InstanceName (ignoring case),
		/// or the descriptor applied with ApplyInstanceDescriptor; null if there is none.
		/// </summary>
		public ConfigurationInstanceDescriptor? InstanceDescriptor
		{
			get
			{
				if (_instanceDescriptor != null) return _instanceDescriptor;
				lock (_lock)
				{
					return _instanceDescriptor ??= ConfigurationInstanceManager.Search().Instances
						.FirstOrDefault(i => string.Equals(i.Name, InstanceName, StringComparison.OrdinalIgnoreCase));
				}
			}
		}

		public void ApplyInstanceDescriptor(ConfigurationInstanceDescriptor descriptor)
		{
			lock (_lock)
			{
				_instanceDescriptor = descriptor;
				_rows = null;
				_cache.Clear();
			}
		}

		/// <summary>
		/// Forgets the instance descriptor and all loaded sections, so both are read again.
		/// </summary>
		public void Reload()
		{
			lock (_lock)
			{
				_instanceDescriptor = null;
				_rows = null;
				_cache.Clear();
			}
		}

		/// <summary>
		/// Opens no connection; returns null when the provider is not registered.
		/// </summary>
		public static DbConnection? CreateConnection(ConfigurationInstanceDescriptor descriptor)
		{
			if (descriptor?.Provider == null || !DbProviderFactories.TryGetFactory(descriptor.Provider, out var factory))
				return null;
			var conn = factory.CreateConnection();
			if (conn != null) conn.ConnectionString = descriptor.ConnectionString;
			return conn;
		}

		public ConnectionStringConfiguration? GetConnectionString(string? name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			if (name == ApplicationServicesConnectionStringName)
			{
				var d = InstanceDescriptor;
				if (d == null) return null;
				return new ConnectionStringConfiguration
				{
					Name = name,
					ConnectionString = d.ConnectionString,
					ProviderName = d.Provider,
				};
			}

			return GetConfigurations(ConnectionStringConfiguration.ConnectionStringsGroupName)
				.OfType<ConnectionStringConfiguration>()
				.FirstOrDefault(c => c.Name == name);
		}

		public string? GetSuperUserConnectionString() => InstanceDescriptor?.SuperuserConnectionString;

		public string? GetReadOnlyConnectionString() => InstanceDescriptor?.ReadOnlyConnectionString;

		/// <summary>
		/// The section stored under internalName, read through dbc when given (then always from
		/// the table), else from the loaded sections. Null if absent or unreadable.
		/// </summary>
		public ConfigurationBase? GetConfiguration(string internalName, DbConnection? dbc = null)
		{
			if (dbc == null)
			{
				if (_cache.TryGetValue(internalName, out var cached)) return cached;
				var rows = GetRows();
				if (!rows.TryGetValue(internalName, out var json)) return null;
				var cfg = Deserialize(json);
				if (cfg != null) _cache[internalName] = cfg;
				return cfg;
			}

			var value = ConfigurationStorage.Read(dbc, null, internalName);
			var result = value == null ? null : Deserialize(value);
			if (result != null) _cache[internalName] = result;
			else _cache.TryRemove(internalName, out _);
			return result;
		}

		/// <summary>
		/// All sections of the group, i.e. stored under names "{groupName}_...".
		/// </summary>
		public MultiConfigurationBase[] GetConfigurations(string groupName)
		{
			var prefix = groupName + "_";
			return GetRows().Keys
				.Where(k => k.StartsWith(prefix, StringComparison.Ordinal))
				.Select(k => GetConfiguration(k))
				.OfType<MultiConfigurationBase>()
				.ToArray();
		}

		public SoloConfigurationBase[] GetAllSoloConfigurations()
		{
			return GetRows().Keys
				.Select(k => GetConfiguration(k))
				.OfType<SoloConfigurationBase>()
				.ToArray();
		}

		/// <summary>
		/// Stores the section JSON under internalName, through dbc and tran when given, else
		/// through a new connection to the instance database.
		/// </summary>
		public void SetConfigurationJson(string internalName, string json, DbConnection? dbc = null, DbTransaction? tran = null)
		{
			if (dbc != null)
			{
				ConfigurationStorage.Write(dbc, tran, internalName, json);
			}
			else
			{
				using var conn = OpenConnection();
				ConfigurationStorage.Write(conn, null, internalName, json);
			}

			lock (_lock)
			{
				_rows = null;
				_cache.TryRemove(internalName, out _);
			}
		}

		/// <summary>
		/// Drops the loaded copy of the section, so the next read takes it from the table again.
		/// </summary>
		public void RemoveConfiguration(ConfigurationBase configuration)
		{
			lock (_lock)
			{
				_rows = null;
				_cache.TryRemove(configuration.InternalName, out _);
			}
		}

		private Dictionary<string, string> GetRows()
		{
			var rows = _rows;
			if (rows != null) return rows;
			lock (_lock)
			{
				if (_rows != null) return _rows;
				using var conn = OpenConnection();
				_rows = ConfigurationStorage.ReadAll(conn);
				return _rows;
			}
		}

		private DbConnection OpenConnection()
		{
			var d = InstanceDescriptor ?? throw new InvalidOperationException($"No instance '{InstanceName}' in instances.conf");
			var conn = CreateConnection(d) ?? throw new InvalidOperationException($"Cannot create connection for provider '{d.Provider}'");
			conn.Open();
			return conn;
		}

		private static ConfigurationBase? Deserialize(string json)
		{
			try
			{
				return JsonConvert.DeserializeObject(json, JsonSettings) as ConfigurationBase;
			}
			catch (Exception ex) when (ex is JsonException or ArgumentException)
			{
				// Rows that are not configuration sections (e.g. schema hashes) are skipped.
				return null;
			}
		}
	}
}
