/*
 * Describes one logged web call, built either from deserialized MetaData (marked as belonging to
 * this machine) or from a database row. It keeps the exception and optional values as JSON
 * strings. Request or response content is read locally when the record's host is this machine;
 * otherwise it is fetched over HTTP from that host's remote log API. Local reads try the live log
 * folder, the cache folder, a local archive and then an archive downloaded through S3Broker, in
 * that order. The HTTP clients are cached per host in a static dictionary shared by all instances.
 */
using Newtonsoft.Json;
using Serilog;
using System.Collections.Concurrent;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using BrivoLio.Settings;
using BelbeRix;

namespace WebLog.Archived;

public class DbStoredData : MetaData, WebLogBase.IWebLogStoredData
{
	private static readonly Serilog.ILogger Logger = Log.ForContext<DbStoredData>();
	private string? _archiveFileName;

	/// <summary>
	/// Lazy defers building the error-logging serializer settings until the first Exception read
	/// and builds them once for all instances.
	/// </summary>
	private static readonly Lazy<JsonSerializerSettings> LazyExceptionSerializerSettings = new(() =>
		JsonHelper.CreateTypedSettingsWithErrorLogging(Logger));

	public DbStoredData(MetaData metaData)
		: base(metaData)
	{
		// Stamping the current machine name makes RemoteAwareReadFileAsync treat records created
		// this way as local.
		Host = Environment.MachineName;
	}

	/// <summary>
	/// Each named column must exist in the record, and columns read without an IsDBNull check must
	/// not hold NULL, or the reader call throws.
	/// </summary>
	public DbStoredData(IDataRecord record, WebLogBase.IWebLogSettings? settings)
	{
		Settings = settings;
		ProcessId = record.GetInt32(record.GetOrdinal("processid"));
		AccessTime = record.GetDateTime(record.GetOrdinal("accesstime"));
		Appendage = record.GetInt32(record.GetOrdinal("appendage"));
		CallDuration = record.GetInt64(record.GetOrdinal("duration"));
		IsArchived = record.GetBoolean(record.GetOrdinal("archived"));
		IsOk = record.GetBoolean(record.GetOrdinal("ok"));
		HasRequest = record.GetBoolean(record.GetOrdinal("hasrequest"));
		HasResponse = record.GetBoolean(record.GetOrdinal("hasresponse"));
		Sequence = record.GetInt32(record.GetOrdinal("sequence"));
		var ordinal = record.GetOrdinal("callcontextid");
		CallContextId = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("shelfdate");
		ShelfDate = record.IsDBNull(ordinal) ? null : record.GetDateTime(ordinal);
		Host = record.GetString(record.GetOrdinal("host"));
		Application = record.GetString(record.GetOrdinal("application"));
		ordinal = record.GetOrdinal("url");
		Url = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("functionname");
		FunctionName = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("action");
		SoapAction = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("sessionid");
		SessionId = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("messageid");
		MessageId = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("archivename");
		// A NULL archivename stays null here, so the getter falls back to the date-derived default
		// name.
		ArchiveFileName = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("headersrq");
		RequestHeaders = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("headersrs");
		ResponseHeaders = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("error");
		Error = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("exception");
		ExceptionJson = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("optionalvalues");
		OptionalValuesJson = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("requestext");
		RequestExt = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
		ordinal = record.GetOrdinal("responseext");
		ResponseExt = record.IsDBNull(ordinal) ? null : record.GetString(ordinal);
	}

	public WebLogBase.IWebLogSettings? Settings { get; }

	public string Host { get; set; }

	public bool IsArchived { get; set; }

	public DateTime? ShelfDate { get; set; }

	[AllowNull]
	public string ArchiveFileName
	{
		// With no stored name, the name is AccessTime as yyyyMMdd followed by .tar.gz.enc, so all
		// calls of one day map to one archive file.
		get => _archiveFileName ?? $"{AccessTime:yyyyMMdd}.tar.gz.enc";
		set => _archiveFileName = value;
	}

	/// <summary>
	/// The value is always -1 and any assignment is discarded; DeserializationDuration below
	/// behaves the same way.
	/// </summary>
	public long SerializationDuration
	{
		get => -1L;
		set { }
	}

	public long DeserializationDuration
	{
		get => -1L;
		set { }
	}

	#region Exception

	private static JsonSerializerSettings ExceptionSerializerSettings => LazyExceptionSerializerSettings.Value;

	public Exception? Exception
	{
		// Reading uses the lazily built error-logging settings while writing uses
		// JsonHelper.TypedSettings; the as cast yields null when the JSON does not hold an
		// Exception.
		get => JsonHelper.JsonToObject(ExceptionJson, ExceptionSerializerSettings) as Exception;
		set => ExceptionJson = JsonHelper.ObjectToJson(value, JsonHelper.TypedSettings);
	}

	#endregion

	public Dictionary<string, List<KeyValuePair<string, string>>>? OptionalValues
	{
		// The as cast yields null when the stored JSON describes some other type.
		get => JsonHelper.JsonToObject(OptionalValuesJson, JsonHelper.TypedSettings)
			as Dictionary<string, List<KeyValuePair<string, string>>>;
		set => OptionalValuesJson = JsonHelper.ObjectToJson(value, JsonHelper.TypedSettings);
	}

	/// <summary>
	/// Joins the five parts with pipes, using Ticks for full timestamp precision; for example host
	/// web1, application api, process 42 and appendage 0 give web1|api|42|&lt;ticks&gt;|0.
	/// </summary>
	public static string GetFullKey(string host, string application, int processId, DateTime accessTime, int appendage)
		=> $"{host}|{application}|{processId}|{accessTime.Ticks}|{appendage}";

	/// <summary>
	/// This key identifies the record to the remote log API in ReadFileFromRemoteWebLogApiAsync.
	/// </summary>
	public string FullKey => GetFullKey(Host, Application, ProcessId, AccessTime, Appendage);

	#region Data

	[Obsolete("Use GetRequestAsStringAsync instead.")]
	public string GetRequestAsString()
		=> RemoteAwareReadFile(true);

	public async Task<string> GetRequestAsStringAsync(CancellationToken ct)
		=> await RemoteAwareReadFileAsync(true, ct).ConfigureAwait(false);


	[Obsolete("Use GetResponseAsStringAsync instead.")]
	public string GetResponseAsString()
		=> RemoteAwareReadFile(false);

	public async Task<string> GetResponseAsStringAsync(CancellationToken ct)
		=> await RemoteAwareReadFileAsync(false, ct).ConfigureAwait(false);

	/// <summary>
	/// Blocks the calling thread through AsyncHelpers.RunSync and passes no cancellation token.
	/// </summary>
	[Obsolete("Use RemoteAwareReadFileAsync instead.")]
	private string RemoteAwareReadFile(bool readRequest)
		=> AsyncHelpers.RunSync(() => RemoteAwareReadFileAsync(readRequest, CancellationToken.None));

	private async Task<string> RemoteAwareReadFileAsync(bool readRequest, CancellationToken ct)
	{
		string fileContent;
		// The case-insensitive match against this machine's name alone decides between local
		// lookup and the remote API.
		if (string.Equals(Host, Environment.MachineName, StringComparison.OrdinalIgnoreCase))
		{
			fileContent = (await ReadFileAsync(readRequest, ct).ConfigureAwait(false))!;
		}
		else
		{
			fileContent = await ReadFileFromRemoteWebLogApiAsync(readRequest, ct).ConfigureAwait(false);
		}

		return fileContent;
	}

	/// <summary>
	/// Returns null when Settings is missing or no stage finds the file, and it checks for
	/// cancellation between stages.
	/// </summary>
	private async Task<string?> ReadFileAsync(bool readRequest, CancellationToken ct)
	{
		if (Settings == null)
		{
			Logger.Error("Settings are not initialized");
			return null;
		}

		// Stage one looks in the live log folder with a null host argument, unlike the cache
		// stages, which pass Host.
		var fileName = readRequest
			? GetRequestFileName(Settings.LogBasePath, null)
			: GetResponseFileName(Settings.LogBasePath, null);

		if (File.Exists(fileName)) return await File.ReadAllTextAsync(fileName, ct);
		Logger.Debug("Non-archived file not found. {FilePath}", fileName);

		ct.ThrowIfCancellationRequested();
		fileName = readRequest
			? GetRequestFileName(Settings.CacheBasePath, Host)
			: GetResponseFileName(Settings.CacheBasePath, Host);

		if (File.Exists(fileName)) return await File.ReadAllTextAsync(fileName, ct);
		Logger.Debug("Cached file not found. {FilePath}", fileName);

		ct.ThrowIfCancellationRequested();
		// Stage three looks for the day's archive under LogBasePath/Application.
		string? archiveFilePath = GetArchiveFilePath();
		if (File.Exists(archiveFilePath))
		{
			// Once a local archive exists, the method never falls through to S3; a failed unpack
			// or a file missing after unpacking returns null.
			if (await Archiver.UnpackAsync(Settings, Host, archiveFilePath, ct))
			{
				fileName = readRequest
					? GetRequestFileName(Settings.CacheBasePath, Host)
					: GetResponseFileName(Settings.CacheBasePath, Host);

				if (File.Exists(fileName)) return await File.ReadAllTextAsync(fileName, ct);
			}

			return null;
		}

		Logger.Debug("Local archive file not found. {FilePath}", archiveFilePath);
		archiveFilePath = null;
		try
		{
			// Stage four downloads the archive and unpacks it into the cache, so a later call for
			// the same day is answered at stage two.
			archiveFilePath = await S3Broker.LoadAsync(Settings, Host, Application, ArchiveFileName, ct);
			if (archiveFilePath != null && await Archiver.UnpackAsync(Settings, Host, archiveFilePath, ct))
			{
				fileName = readRequest
					? GetRequestFileName(Settings.CacheBasePath, Host)
					: GetResponseFileName(Settings.CacheBasePath, Host);

				if (File.Exists(fileName)) return await File.ReadAllTextAsync(fileName, ct);
			}
		}
		finally
		{
			// The downloaded archive is deleted whether the unpack succeeded, failed or threw, and
			// the unpacked cache copy is left in place.
			if (archiveFilePath != null)
			{
				File.Delete(archiveFilePath);
			}
		}

		return null;
	}

	/// <summary>
	/// Without Settings, the path falls back to the current directory as the base.
	/// </summary>
	public string GetArchiveFilePath()
		=> Path.Combine(Settings?.LogBasePath ?? ".", Application, ArchiveFileName);

	/// <summary>
	/// Holds one HttpClient per remote host for reuse. If the factory throws, GetOrAdd stores
	/// nothing, so the next call for that host tries again.
	/// </summary>
	private static readonly ConcurrentDictionary<string, HttpClient> _clients = new();

	private static HttpClient GetHttpClient(string host) =>
		_clients.GetOrAdd(host, HttpClientFactory);

	private static HttpClient HttpClientFactory(string host)
	{
		// The host must appear in GlobalSettings.RemoteWebLogHosts, be enabled and have a base
		// URL; otherwise an InvalidOperationException is thrown.
		var options = GlobalSettings.RemoteWebLogHosts
			.FirstOrDefault(h => string.Equals(h.Host, host, StringComparison.OrdinalIgnoreCase))
			?.Options
		              ?? throw new InvalidOperationException($"No remote log settings configured for {host}.");

		if (!options.Enable)
			throw new InvalidOperationException($"Access to remote logs is disabled for {host}.");

		if (string.IsNullOrWhiteSpace(options.BaseUrl))
			throw new InvalidOperationException($"No Base URL configured for remote host {host}.");

		// A bounded connection lifetime makes these long-lived clients reopen pooled connections
		// periodically instead of keeping them forever.
		var handler = new SocketsHttpHandler
		{
			PooledConnectionLifetime = TimeSpan.FromMinutes(5)
		};

		var hc = new HttpClient(handler)
		{
			BaseAddress = new Uri(options.BaseUrl, UriKind.Absolute)
		};

		if (!string.IsNullOrEmpty(options.ApiKey))
		{
			// The key is added once as a default header, so every request to this host carries it.
			hc.DefaultRequestHeaders.Add("X-Api-Key", options.ApiKey);
		}

		return hc;
	}

	private async Task<string> ReadFileFromRemoteWebLogApiAsync(
		bool readRequest,
		CancellationToken ct = default)
	{
		ct.ThrowIfCancellationRequested();
		try
		{
			var client = GetHttpClient(Host);
			// The relative path resolves against the client's BaseAddress, and the flag is sent as
			// True or False.
			return await client.GetStringAsync(
				"remoteweblog/getfilecontent?fullKey=" +
				FullKey +
				"&getRequest=" +
				readRequest.ToString(System.Globalization.CultureInfo.InvariantCulture), ct
			).ConfigureAwait(false);
		}
		catch (OperationCanceledException)
		{
			// Cancellation is rethrown unchanged so callers can tell it apart from connection
			// failures.
			throw;
		}
		catch (Exception ex)
		{
			Logger.Error(ex, "Error while reading remote weblog api from {Host} for {FullKey}", Host, FullKey);
			// Other failures are logged with the full exception and reported as
			// InvalidOperationException, which carries only the original message text.
			throw new InvalidOperationException($"Could not reach remote log host {Host}. Details: {ex.Message}");
		}
	}

	#endregion
}
