/*
 * Translates resource keys into other languages by reading a Resources table through one lazily
 * built DbDataSource, using PostgreSQL syntax for an Npgsql source and SQLite syntax for any
 * other. Every lookup also writes: an unknown key is inserted with its own text as the value and
 * source Auto, and a known key gets its LastUsage stamped, so the table builds up a list of the
 * keys in use. Reads and writes retry after CheckTable or CheckTableAsync, which create the table
 * under a shared lock. English requests return the key unchanged and never touch the database.
 */
using System;
using System.Collections.Concurrent;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Npgsql;
using Serilog;
using EVDEFEN.Configuration;
using EVDEFEN.I18n.Configuration;
using Manager = EVDEFEN.Configuration.Manager;

namespace EVDEFEN.I18n
{
	public class ResourceManager
	{
		/// <summary>
		/// Volatile so that a thread reading the field outside the lock in Default sees the write
		/// made inside it.
		/// </summary>
		private static volatile ResourceManager _manager;
		/// <summary>
		/// Lazy's default thread-safe mode runs the factory once on first access to DataSource and
		/// caches any exception it throws, so a configuration error is rethrown on every later
		/// database call.
		/// </summary>
		private static readonly Lazy<DbDataSource> _dbDataSourceLazy = new Lazy<DbDataSource>(DbDataSourceFactory);
		private static readonly SemaphoreSlim ConfigurationLock = new SemaphoreSlim(1, 1);
		/// <summary>
		/// Serializes table existence checks and creation, so that concurrent failed calls do not
		/// each issue CREATE TABLE.
		/// </summary>
		private static readonly SemaphoreSlim TableCreationLock = new SemaphoreSlim(1, 1);
		private static readonly ILogger _logger = Log.ForContext<ResourceManager>();

		/// <summary>
		/// Resolves the connection string entry named in the I18n configuration and throws
		/// ApplicationException when the entry, its provider name or its connection string is
		/// missing. The provider name "Npgsql" takes its source from
		/// NpgsqlDataSourceFactory.GetOrCreateStatic; any other registered provider builds one
		/// through DbProviderFactory.CreateDataSource.
		/// </summary>
		private static DbDataSource DbDataSourceFactory()
		{
			var configuration = Manager.Default.GetConfiguration(ResourceConfiguration.ResourceConfigurationInternalName) as ResourceConfiguration;

			var connectionString = Manager.Default.GetConnectionString(configuration?.ConnectionString);
			if (connectionString == null) throw new ApplicationException("Cannot get ConnectionStringConfiguration " + configuration?.ConnectionString);
			var providerName = connectionString.ProviderName;
			if (providerName == null)
			{
				throw new ApplicationException("ProviderName is null in ConnectionStringConfiguration " + configuration?.ConnectionString);
			}

			var dbFactory = DbProviderFactories.GetFactory(providerName);
			if (dbFactory == null) throw new ApplicationException("Cannot find DB provider factory for " + connectionString.ProviderName);

			var connectionStringNotNull = connectionString.ConnectionString;
			if (connectionStringNotNull == null)
			{
				throw new ApplicationException("ConnectionString is null in ConnectionStringConfiguration " + configuration?.ConnectionString);
			}

			var connectionStringValue = connectionStringNotNull;
			DbDataSource dataSource;
			if (connectionString.ProviderName == "Npgsql")
			{
				dataSource = NpgsqlDataSourceFactory.GetOrCreateStatic(connectionStringValue);
			}
			else
			{
				dataSource = dbFactory.CreateDataSource(connectionStringValue ?? throw new AggregateException("Connection string is null"));
			}
			return dataSource;
		}

		private static DbDataSource DataSource => _dbDataSourceLazy.Value;

		/// <summary>
		/// Language codes are lowercased, and a null code means "en", which returns the key itself,
		/// so keys are the English text. For other languages the stored value is returned, and a
		/// key that was never translated yields the key again, because the lookup inserts it with
		/// that value. A null result comes only from an empty key or from a missing row.
		/// </summary>
		public string GetString(string resource, string langCode)
		{
			langCode = langCode?.ToLowerInvariant() ?? "en";
			if (langCode == "en") return resource;

			var ret = GetItemFromDb(resource, langCode);
			return ret?.Value;
		}

		/// <summary>
		/// Uses the ambient language from LangCode; for example, a UI culture of "de-DE" gives
		/// "de".
		/// </summary>
		public string GetString(string resource)
		{
			return GetString(resource, LangCode);
		}

		/// <summary>
		/// Inserts or overwrites the value for this key and language. SetItemInDb lowercases the
		/// language code so that it matches the lowercased codes used by lookups.
		/// </summary>
		public void SetString(string resource, string langCode, string resString, ResourceSourceEnum source = ResourceSourceEnum.Auto)
		{
			var item = new ResourceItem { ResourceKey = resource, LanguageCode = langCode, Value = resString, Source = source};
			SetItemInDb(item);
		}

		/// <summary>
		/// Async twin of GetString, with the same English shortcut and the same insert-on-read
		/// behaviour.
		/// </summary>
		public async Task<string> GetStringAsync(string resource, string langCode, CancellationToken ct)
		{
			langCode = langCode?.ToLowerInvariant() ?? "en";
			if (langCode == "en") return resource;

			var ri = await GetItemFromDbAsync(resource, langCode, ct).ConfigureAwait(false);
			return ri?.Value;
		}

		public Task<string> GetStringAsync(string resource, CancellationToken ct)
		{
			return GetStringAsync(resource, LangCode, ct);
		}

		public Task SetStringAsync(string resource, string langCode, string resString, CancellationToken ct)
		{
			return SetStringAsync(resource, langCode, resString, ResourceSourceEnum.Auto, ct);
		}

		public async Task SetStringAsync(string resource, string langCode, string resString, ResourceSourceEnum source, CancellationToken ct)
		{
			var ri = new ResourceItem { ResourceKey = resource, LanguageCode = langCode, Value = resString, Source = source };

			await SetItemInDbAsync(ri, ct).ConfigureAwait(false);
		}

		private ResourceManager()
		{
		}

		/// <summary>
		/// Double-checked creation: the outer check skips the semaphore once the instance exists,
		/// and the inner check stops two threads that both saw null from each building one. The
		/// first access blocks on a synchronous Wait.
		/// </summary>
		public static ResourceManager Default
		{
			get
			{
				if (_manager == null)
				{
					ConfigurationLock.Wait();
					try
					{
						if (_manager != null) return _manager;
						_manager = new ResourceManager();
						_manager.Init();
						_logger.Debug(nameof(ResourceManager) + "." + nameof(Default) + " CreateNew ResourceManager");
					}
					finally
					{
						ConfigurationLock.Release();
					}
				}
				return _manager;
			}
		}

		private void Init()
		{
		}

		public static string CultureId => CultureDomainBase.ContextUICultureId;

		/// <summary>
		/// Builds a new CultureInfo on each call, using en-GB when CultureId is blank. An unknown
		/// id throws CultureNotFoundException here, whereas LangCode catches it.
		/// </summary>
		public static CultureInfo Culture
		{
			get
			{
				var culture = new CultureInfo("en-GB");
				if (!string.IsNullOrWhiteSpace(CultureId)) culture = new CultureInfo(CultureId);
				return culture;
			}
		}

		/// <summary>
		/// Returns the two-letter language of the ambient culture, "en" when CultureId is blank. An
		/// unknown culture id falls back to the invariant culture, whose two-letter name is "iv",
		/// so lookups then query the database under "iv".
		/// </summary>
		public static string LangCode
		{
			get
			{
				CultureInfo cultureInfo;
				try
				{
					cultureInfo = !string.IsNullOrWhiteSpace(CultureId) ? new CultureInfo(CultureId) : new CultureInfo("en-GB");
				}
				catch (CultureNotFoundException)
				{
					cultureInfo = CultureInfo.InvariantCulture;
				}

				return cultureInfo.TwoLetterISOLanguageName;
			}
		}

		private static string GetSql()
		{
			// The PostgreSQL form is chosen only when the data source is an NpgsqlDataSource;
			// every other provider gets the SQLite upsert form.
			return DataSource is NpgsqlDataSource ? GetSqlPostgree : GetSqlSqlite;
		}

		static string SetSql()
		{
			return DataSource is NpgsqlDataSource ? SetSqlPostgree : SetSqlSqlite;
		}

		/// <summary>
		/// The read SQL inserts an unknown key or touches LastUsage on a known one, then selects
		/// Value and Source, so one row normally comes back. The first failure sets canRetry and
		/// loops once more; a second failure throws AggregateException wrapping it.
		/// </summary>
		private static ResourceItem GetItemFromDb(string resource, string langCode)
		{
			if (string.IsNullOrEmpty(resource)) return null;

			ResourceItem ret = null;
			bool canRetry = false;

			do
			{
				try
				{
					using var cmd = DataSource.CreateCommand(GetSql());
					cmd.Parameter("@rk", resource);
					cmd.Parameter("@lc", langCode);
					cmd.Parameter("@dtn", DateTime.UtcNow);
					// Source recorded only when the row is newly inserted; existing rows keep
					// their stored source.
					cmd.Parameter("@source", ResourceSourceEnum.Auto.ToString());
					using DbDataReader dr = cmd.ExecuteReader();
					if (dr.Read())
					{
						// Value and Source are read without null checks, and Enum.Parse throws if
						// the stored Source names no member.
						ret = new ResourceItem
						{
							ResourceKey = resource,
							Value = dr.GetString(0),
							LastUsage = DateTime.UtcNow,
							LanguageCode = langCode,
							Source = (ResourceSourceEnum)Enum.Parse(typeof(ResourceSourceEnum), dr.GetString(1)),
						};
					}
				}
				catch (PostgresException ex)
				{
					_logger.Error(ex, nameof(ResourceManager) + "." + nameof(GetItemFromDb) + " Exception");

					// After a Postgres error the table is checked and the query retried, whatever
					// CheckTable returns.
					CheckTable();
					if (!canRetry) canRetry = true;
					else throw new AggregateException("Cannot get resource '" + resource + "' from database.", ex);
				}
				catch (Exception ex)
				{
					_logger.Error(ex, nameof(ResourceManager) + "." + nameof(GetItemFromDb) + " Exception");
					// Other errors are rethrown at once only when they report a missing table that
					// CheckTable could not provide; anything else falls through to the single
					// retry.
					if (ex.Message.Contains("no such table", StringComparison.Ordinal) && !CheckTable()) throw;
					if (!canRetry) canRetry = true;
					else throw new AggregateException("Cannot get resource '" + resource + "' from database.", ex);
				}
			} while (ret == null & canRetry);

			return ret;
		}

		/// <summary>
		/// Makes up to five attempts, and the first row read ends the method. The result is null if
		/// Value or Source is NULL, or if Source names no ResourceSourceEnum member. Postgres
		/// errors retry after a table check; other errors retry only when their message says "no
		/// such table" and the table check succeeds.
		/// </summary>
		private async Task<ResourceItem> GetItemFromDbAsync(string resource, string langCode, CancellationToken ct)
		{
			if (string.IsNullOrEmpty(resource)) return null;
			var tryCounter = 0;
			ResourceItem ret = null;
			while (tryCounter++ < 5)
			{
				try
				{
					// Opens a connection explicitly, whereas the sync path runs its command
					// straight from DataSource.
					await using var conn = await DataSource.OpenConnectionAsync(ct).ConfigureAwait(false);
					await using var cmd = conn.Command(GetSql());
					cmd.Parameter("@rk", resource);
					cmd.Parameter("@dtn", DateTime.UtcNow);
					cmd.Parameter("@source", ResourceSourceEnum.Auto.ToString());
					cmd.Parameter("@lc", langCode);
					await using DbDataReader dr = await cmd.ExecuteReaderAsync(ct);

					if (await dr.ReadAsync(ct))
					{
						var v = dr.IsDBNull(0) ? null : dr.GetString(0);
						var src = dr.IsDBNull(1) ? null : dr.GetString(1);
						if (v != null && src != null)
						{
							if (Enum.TryParse(src, out ResourceSourceEnum srcEnum) && Enum.IsDefined(srcEnum))
								ret = new ResourceItem
								{
									ResourceKey = resource,
									Value = v,
									LastUsage = DateTime.UtcNow,
									LanguageCode = langCode,
									Source = srcEnum,
								};
						}
						return ret;
					}
				}
				catch (PostgresException ex)
				{
					// A Postgres error is rethrown when the table could neither be found nor
					// created, or on the last attempt; otherwise the query is tried again.
					if (tryCounter >= 5 || !await CheckTableAsync(ct).ConfigureAwait(false))
					{
						throw;
					}
					_logger.Error(ex, nameof(ResourceManager) + "." + nameof(GetItemFromDbAsync) + " Exception");
				}
				catch (Exception ex)
				{
					_logger.Error(ex, nameof(ResourceManager) + "." + nameof(GetItemFromDbAsync) + " Exception");
					if (!ex.Message.Contains("no such table", StringComparison.Ordinal) ||
						!await CheckTableAsync(ct).ConfigureAwait(false))
					{
						throw;
					}
				}
			}

			return ret;
		}

		/// <summary>
		/// Makes up to five attempts and stops at the first successful upsert. A Postgres error is
		/// rethrown on the fifth attempt or when CheckTable fails. Other errors retry only on "no
		/// such table" after a successful table check.
		/// </summary>
		private void SetItemInDb(ResourceItem resItem)
		{
			int tryCounter = 0;
			while (tryCounter++ < 5)
			{
				try
				{
					using var cmd = DataSource.CreateCommand(SetSql());

					cmd.Parameter("@rk", resItem.ResourceKey);
					cmd.Parameter("@value", resItem.Value);
					// A null LanguageCode throws here. The code is lowercased to match the
					// lowercased codes that GetString queries with.
					cmd.Parameter("@langcode", resItem.LanguageCode.ToLower());
					cmd.Parameter("@modified", DateTime.UtcNow);
					cmd.Parameter("@source", resItem.Source.ToString());
					cmd.ExecuteNonQuery();
					break;
				}
				catch (PostgresException ex)
				{
					_logger.Error(ex, nameof(ResourceManager) + "." + nameof(SetItemInDbAsync));

					if (tryCounter >= 5 || !CheckTable())
					{
						throw;
					}
				}
				catch (Exception ex)
				{
					_logger.Error(ex, nameof(ResourceManager) + "." + nameof(SetItemInDb) + " Exception");
					if (ex.Message.Contains("no such table", StringComparison.Ordinal) && CheckTable()) continue;

					throw;
				}
			}
		}

		/// <summary>
		/// Async counterpart of SetItemInDb, with the same five-attempt rules.
		/// </summary>
		private async Task SetItemInDbAsync(ResourceItem resItem, CancellationToken ct)
		{
			int tryCounter = 0;
			while (tryCounter++ < 5)
			{
				try
				{
					await using var cmd = DataSource.CreateCommand(SetSql());
					cmd.Parameter("@rk", resItem.ResourceKey);
					cmd.Parameter("@value", resItem.Value);
					cmd.Parameter("@langcode", resItem.LanguageCode.ToLower());
					cmd.Parameter("@modified", DateTime.UtcNow);
					cmd.Parameter("@source", resItem.Source.ToString());
					await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
					break;
				}
				catch (PostgresException ex)
				{
					_logger.Error(ex, nameof(ResourceManager) + "." + nameof(SetItemInDbAsync));
					if (tryCounter >= 5 || !await CheckTableAsync(ct).ConfigureAwait(false))
					{
						throw;
					}
				}
				catch (Exception ex)
				{
					_logger.Error(ex, nameof(ResourceManager) + "." + nameof(SetItemInDb) + " Exception");
					if (ex.Message.Contains("no such table", StringComparison.Ordinal) &&
						await CheckTableAsync(ct).ConfigureAwait(false)) continue;

					throw;
				}
			}
		}

		/// <summary>
		/// Returns true when the provider's "Tables" schema lists a TABLE_NAME equal to Resources
		/// in any case; otherwise returns CreateTable's result. Because the lock is held, a caller
		/// that waited behind another's creation finds the table already listed.
		/// </summary>
		private static bool CheckTable()
		{
			TableCreationLock.Wait();
			try
			{
				using var conn = DataSource.OpenConnection();
				using var dbSchema = conn.GetSchema("Tables");
				foreach (DataRow row in dbSchema.Rows)
				{
					if (string.Equals(row["TABLE_NAME"].ToString(), "Resources", StringComparison.OrdinalIgnoreCase))
					{
						_logger.Debug(nameof(ResourceManager) + "." + nameof(CheckTableAsync) + " Table Resources exists");
						return true;
					}
				}

				return CreateTable();
			}
			finally
			{
				TableCreationLock.Release();
			}
		}

		private static async Task<bool> CheckTableAsync(CancellationToken ct)
		{
			await TableCreationLock.WaitAsync(ct).ConfigureAwait(false);
			try
			{
				await using var conn = await DataSource.OpenConnectionAsync(ct);
				using var dbSchema = await conn.GetSchemaAsync("Tables", ct).ConfigureAwait(false);
				foreach (DataRow row in dbSchema.Rows)
				{
					if (string.Equals(row["TABLE_NAME"].ToString(), "Resources", StringComparison.OrdinalIgnoreCase))
					{
						_logger.Debug(nameof(ResourceManager) + "." + nameof(CheckTableAsync) + " Table Resources exists");
						return true;
					}
				}
				return await CreateTableAsync(ct).ConfigureAwait(false);
			}
			finally
			{
				TableCreationLock.Release();
			}
		}

		/// <summary>
		/// Logs and returns false instead of throwing on any error, including a table that already
		/// exists, so callers fall back to rethrowing their own exception.
		/// </summary>
		private static bool CreateTable()
		{
			try
			{
				using var conn = DataSource.OpenConnection();
				// The composite key (ResourceKey, LanguageCode) is what the SQLite ON CONFLICT
				// clauses target. LanguageCode is fixed at two characters, matching the codes from
				// LangCode.
				using var cmd = conn.Command(@"
                        CREATE TABLE Resources
                        (
                          ResourceKey character varying(1000) NOT NULL,
                          LanguageCode character(2) NOT NULL,
                          Value character varying(1000),
                            Source character(25),
                          LastUsage timestamp without time zone,
                          Modified timestamp without time zone,
                          CONSTRAINT PK_Resources PRIMARY KEY(ResourceKey, LanguageCode)
                        )");
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				_logger.Error(ex, nameof(ResourceManager) + "." + nameof(CreateTableAsync) + " error");
			}

			return false;

		}

		/// <summary>
		/// Same as CreateTable, but the command comes straight from the data source instead of an
		/// explicitly opened connection.
		/// </summary>
		private static async Task<bool> CreateTableAsync(CancellationToken ct)
		{
			try
			{
				await using var cmd = DataSource.CreateCommand(@"
                        CREATE TABLE Resources
                        (
                          ResourceKey character varying(1000) NOT NULL,
                          LanguageCode character(2) NOT NULL,
                          Value character varying(1000),
                            Source character(25),
                          LastUsage timestamp without time zone,
                          Modified timestamp without time zone,
                          CONSTRAINT PK_Resources PRIMARY KEY(ResourceKey, LanguageCode)
                        )");
				await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
				return true;
			}
			catch (Exception ex)
			{
				_logger.Error(ex, nameof(ResourceManager) + "." + nameof(CreateTableAsync) + " error");
			}

			return false;
		}

		/// <summary>
		/// PostgreSQL read: the CTE refreshes LastUsage on an existing row, and only when it
		/// touched nothing does the INSERT add the key with itself as Value. The trailing SELECT
		/// returns the row in either case.
		/// </summary>
		const string GetSqlPostgree = @"WITH upsert AS 
(UPDATE Resources SET LastUsage=@dtn
WHERE ResourceKey = @rk AND LanguageCode = @lc RETURNING *)
INSERT INTO Resources (ResourceKey, LanguageCode, Value, Modified, LastUsage, Source) SELECT @rk, @lc, @rk, @dtn, @dtn, @source 
	WHERE NOT EXISTS (SELECT * FROM upsert);
SELECT Value,Source FROM Resources WHERE ResourceKey = @rk AND LanguageCode = @lc;";
		/// <summary>
		/// SQLite read: inserts the key with itself as Value; on a key conflict it refreshes only
		/// LastUsage and keeps Value, Source and Modified.
		/// </summary>
		const string GetSqlSqlite =
@"INSERT INTO Resources (ResourceKey, LanguageCode, Value, Modified, LastUsage, Source)
  VALUES(@rk, @lc, @rk, @dtn, @dtn, @source)
  ON CONFLICT(ResourceKey, LanguageCode) DO UPDATE SET
	LastUsage=excluded.LastUsage;
SELECT Value,Source FROM Resources WHERE ResourceKey = @rk AND LanguageCode = @lc;";
		
		const string SetSqlPostgree =
@"WITH upsert AS 
(UPDATE Resources SET Value=@value, LastUsage=@modified, Modified=@modified, Source=@source
WHERE ResourceKey = @rk AND LanguageCode = @langcode RETURNING *)
INSERT INTO Resources (ResourceKey, LanguageCode, Value, Modified, LastUsage, Source) SELECT @rk, @langcode, @value, @modified, @modified, @source 
	WHERE NOT EXISTS (SELECT * FROM upsert);";
		/// <summary>
		/// SQLite write: same effect as the PostgreSQL form, through ON CONFLICT on the primary
		/// key.
		/// </summary>
		const string SetSqlSqlite =
@"INSERT INTO Resources (ResourceKey, LanguageCode, Value, Modified, LastUsage, Source)
  VALUES(@rk, @langcode, @value, @modified, @modified, @source)
  ON CONFLICT(ResourceKey, LanguageCode) DO UPDATE SET
    Value=excluded.Value,
	Modified=excluded.Modified,
	LastUsage=excluded.LastUsage,
	Source=excluded.Source;
";
	}
}
